/*
 * Describes a pivot configuration: strategies for rows and columns, arrays of row, column and
 * filter dimensions, an array of values, and the pivot keys. Each setter stores the reference it
 * receives and passes the property name to MarkDirty. Nothing is copied, and no setter checks its
 * input for null or for duplicates.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PivotConfigurationTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPivotConfigurationDescription : Description
    {
		#region Construction

        public WebPivotConfigurationDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotConfiguration";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PivotConfiguration'
		/// </summary>
		public override string Type
		{
			get { return "WebPivotConfiguration"; }
		}

		/// <summary>
		/// RowStrategy and ColumnStrategy share one description type, and both map to the same
		/// ExportedType entry in the metadata.
		/// </summary>
		private WebPivotDimensionStrategyDescription _rowStrategy;
		[ClientName("rowStrategy")]
		public WebPivotDimensionStrategyDescription RowStrategy
		{
			get
			{
				return _rowStrategy;
			}

			set
			{
				_rowStrategy = value;
				MarkDirty("RowStrategy");
			}
		}

		private WebPivotDimensionStrategyDescription _columnStrategy;
		[ClientName("columnStrategy")]
		public WebPivotDimensionStrategyDescription ColumnStrategy
		{
			get
			{
				return _columnStrategy;
			}

			set
			{
				_columnStrategy = value;
				MarkDirty("ColumnStrategy");
			}
		}

		/// <summary>
		/// The setter keeps the array reference itself. Replacing an element or editing the array
		/// in place does not call MarkDirty, so assign a new array to record a change.
		/// </summary>
		private WebPivotDimensionDescription[] _rows;
		[ClientName("rows")]
		public WebPivotDimensionDescription[] Rows
		{
			get
			{
				return _rows;
			}

			set
			{
				_rows = value;
				MarkDirty("Rows");
			}
		}

		/// <summary>
		/// Columns follows the same rule as Rows: only assigning a new array calls MarkDirty.
		/// </summary>
		private WebPivotDimensionDescription[] _columns;
		[ClientName("columns")]
		public WebPivotDimensionDescription[] Columns
		{
			get
			{
				return _columns;
			}

			set
			{
				_columns = value;
				MarkDirty("Columns");
			}
		}

		/// <summary>
		/// Values uses WebPivotValueDescription elements, the only collection here that is not a
		/// dimension array.
		/// </summary>
		private WebPivotValueDescription[] _values;
		[ClientName("values")]
		public WebPivotValueDescription[] Values
		{
			get
			{
				return _values;
			}

			set
			{
				_values = value;
				MarkDirty("Values");
			}
		}

		/// <summary>
		/// Filters is also an array of dimensions, described in the metadata with the same
		/// collection string as Rows and Columns.
		/// </summary>
		private WebPivotDimensionDescription[] _filters;
		[ClientName("filters")]
		public WebPivotDimensionDescription[] Filters
		{
			get
			{
				return _filters;
			}

			set
			{
				_filters = value;
				MarkDirty("Filters");
			}
		}

		/// <summary>
		/// PivotKeys is a single description, not an array; its type is registered by the
		/// configuration metadata class.
		/// </summary>
		private WebPivotKeysDescription _pivotKeys;
		[ClientName("pivotKeys")]
		public WebPivotKeysDescription PivotKeys
		{
			get
			{
				return _pivotKeys;
			}

			set
			{
				_pivotKeys = value;
				MarkDirty("PivotKeys");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
