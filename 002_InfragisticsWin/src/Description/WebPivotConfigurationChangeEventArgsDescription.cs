/*
 * Wraps a pivot configuration change event, whose only payload is a Detail description. The Type
 * string matches the key used by WebPivotConfigurationChangeEventArgsDescriptionMetadata, and the
 * Detail value is described by WebPivotConfigurationChangeDetailDescription.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PivotConfigurationChangeEventArgsTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPivotConfigurationChangeEventArgsDescription : Description
    {
		#region Construction

        public WebPivotConfigurationChangeEventArgsDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotConfigurationChangeEventArgs";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PivotConfigurationChangeEventArgs'
		/// </summary>
		public override string Type
		{
			get { return "WebPivotConfigurationChangeEventArgs"; }
		}

		/// <summary>
		/// MarkDirty is called on every assignment, including repeated or null values, and the name
		/// passed matches the Detail metadata key.
		/// </summary>
		private WebPivotConfigurationChangeDetailDescription _detail;
		[ClientName("detail")]
		public WebPivotConfigurationChangeDetailDescription Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
