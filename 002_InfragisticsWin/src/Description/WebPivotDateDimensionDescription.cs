/*
 * Describes a date-based pivot dimension, derived from WebPivotDimensionDescription. It adds an
 * enabled flag, a data type name, resource strings, a base dimension and date options.
 * BaseDimension is itself a dimension description, so a date dimension holds another dimension
 * alongside its inherited members.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PivotDateDimensionTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPivotDateDimensionDescription : WebPivotDimensionDescription
    {
		#region Construction

        public WebPivotDateDimensionDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDateDimension";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PivotDateDimension'
		/// </summary>
		public override string Type
		{
			// This overrides the base dimension's Type, so instances report WebPivotDateDimension,
			// the key used by their own metadata class.
			get { return "WebPivotDateDimension"; }
		}

		/// <summary>
		/// Enabled starts as false, the default for bool.
		/// </summary>
		private bool _enabled;
		[ClientName("enabled")]
		public bool Enabled
		{
			get
			{
				return _enabled;
			}

			set
			{
				_enabled = value;
				MarkDirty("Enabled");
			}
		}

		/// <summary>
		/// Meant to hold one of the GridColumnDataType names from the metadata, such as Date or
		/// DateTime. The setter accepts any string.
		/// </summary>
		private string _dataType;
		[ClientName("dataType")]
		public string DataType
		{
			get
			{
				return _dataType;
			}

			set
			{
				_dataType = value;
				MarkDirty("DataType");
			}
		}

		/// <summary>
		/// Its type is registered by the date dimension's metadata class through
		/// WebGridResourceStringsDescriptionMetadata.
		/// </summary>
		private WebGridResourceStringsDescription _resourceStrings;
		[ClientName("resourceStrings")]
		public WebGridResourceStringsDescription ResourceStrings
		{
			get
			{
				return _resourceStrings;
			}

			set
			{
				_resourceStrings = value;
				MarkDirty("ResourceStrings");
			}
		}

		/// <summary>
		/// Holds a separate dimension description. Assigning the same instance as this object is
		/// not prevented.
		/// </summary>
		private WebPivotDimensionDescription _baseDimension;
		[ClientName("baseDimension")]
		public WebPivotDimensionDescription BaseDimension
		{
			get
			{
				return _baseDimension;
			}

			set
			{
				_baseDimension = value;
				MarkDirty("BaseDimension");
			}
		}

		/// <summary>
		/// Options is described by WebPivotDateDimensionOptionsDescription, and that type is
		/// registered alongside this one.
		/// </summary>
		private WebPivotDateDimensionOptionsDescription _options;
		[ClientName("options")]
		public WebPivotDateDimensionOptionsDescription Options
		{
			get
			{
				return _options;
			}

			set
			{
				_options = value;
				MarkDirty("Options");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
