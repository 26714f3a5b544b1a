/*
 * Describes a pivot aggregator by a key, a label, an aggregation name and an aggregator reference,
 * all stored as strings. Each setter stores the value and passes the property name to MarkDirty.
 * The Type string is the key that WebPivotAggregatorDescriptionMetadata uses to register this
 * constructor.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PivotAggregatorTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPivotAggregatorDescription : Description
    {
		#region Construction

        public WebPivotAggregatorDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotAggregator";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PivotAggregator'
		/// </summary>
		public override string Type
		{
			get { return "WebPivotAggregator"; }
		}

		private string _key;
		[ClientName("key")]
		public string Key
		{
			get
			{
				return _key;
			}

			set
			{
				_key = value;
				MarkDirty("Key");
			}
		}

		private string _label;
		[ClientName("label")]
		public string Label
		{
			get
			{
				return _label;
			}

			set
			{
				_label = value;
				MarkDirty("Label");
			}
		}

		/// <summary>
		/// Meant to hold one of the aggregation names listed in the metadata, such as SUM or COUNT.
		/// The setter accepts any string without checking it.
		/// </summary>
		private string _aggregatorName;
		[ClientName("aggregatorName")]
		public string AggregatorName
		{
			get
			{
				return _aggregatorName;
			}

			set
			{
				_aggregatorName = value;
				MarkDirty("AggregatorName");
			}
		}

		/// <summary>
		/// The field name differs from the property name. MarkDirty and the metadata both use
		/// AggregatorRef, so rename the property and those strings together.
		/// </summary>
		private string _aggregator;
		/// <summary>
		/// NativeProperty and the aggregatorRef client name go with the metadata entry, which types
		/// this value as an EventRef rather than the plain String used for Key and Label.
		/// </summary>
		[NativeProperty]
		[ClientName("aggregatorRef")]
		public string AggregatorRef
		{
			get
			{
				return _aggregator;
			}

			set
			{
				_aggregator = value;
				MarkDirty("AggregatorRef");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
