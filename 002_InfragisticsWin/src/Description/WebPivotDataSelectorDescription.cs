/*
 * Describes a pivot data selector: four flags for which sections are expanded, and a string
 * referring to a grid. It declares no marshal-by-value fields. Each setter stores the value and
 * passes the property name to MarkDirty, and each of those names matches a key in the metadata
 * class.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PivotDataSelectorTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPivotDataSelectorDescription : Description
    {
		#region Construction

        public WebPivotDataSelectorDescription()
        {
        }
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PivotDataSelector'
		/// </summary>
		public override string Type
		{
			get { return "WebPivotDataSelector"; }
		}

		/// <summary>
		/// All four expanded flags start as false, the default for bool, until a setter assigns
		/// them.
		/// </summary>
		private bool _columnsExpanded;
		[ClientName("columnsExpanded")]
		public bool ColumnsExpanded
		{
			get
			{
				return _columnsExpanded;
			}

			set
			{
				_columnsExpanded = value;
				MarkDirty("ColumnsExpanded");
			}
		}

		private bool _rowsExpanded;
		[ClientName("rowsExpanded")]
		public bool RowsExpanded
		{
			get
			{
				return _rowsExpanded;
			}

			set
			{
				_rowsExpanded = value;
				MarkDirty("RowsExpanded");
			}
		}

		private bool _filtersExpanded;
		[ClientName("filtersExpanded")]
		public bool FiltersExpanded
		{
			get
			{
				return _filtersExpanded;
			}

			set
			{
				_filtersExpanded = value;
				MarkDirty("FiltersExpanded");
			}
		}

		private bool _valuesExpanded;
		[ClientName("valuesExpanded")]
		public bool ValuesExpanded
		{
			get
			{
				return _valuesExpanded;
			}

			set
			{
				_valuesExpanded = value;
				MarkDirty("ValuesExpanded");
			}
		}

		/// <summary>
		/// GridRef is a string here, but its metadata entry declares it as a data reference, not
		/// the plain String used elsewhere.
		/// </summary>
		private string _gridRef;
		[ClientName("gridRef")]
		public string GridRef
		{
			get
			{
				return _gridRef;
			}

			set
			{
				_gridRef = value;
				// No check is made that the string names an existing grid; any value, including
				// null, is stored.
				MarkDirty("GridRef");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
