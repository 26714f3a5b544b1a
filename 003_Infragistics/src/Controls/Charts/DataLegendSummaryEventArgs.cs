using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Arguments for computing a summary cell. ColumnValues and ColumnMemberPath are fixed at
    /// construction; a handler answers through SummaryValue, SummaryUnits and SummaryLabel.
    /// </summary>
    [XamWidget]
    [DartWidget]
    [SwiftWidget]
    [JAVAWidget]
    [UwpWidget]
    [WFWidget]

    internal class DataLegendSummaryEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Win.DataVisualization.DataLegendSummaryEventArgs ExternalObject;
        internal virtual Win.DataVisualization.DataLegendSummaryEventArgs CreateExternalObject()
        { return new Win.DataVisualization.DataLegendSummaryEventArgs(this); }
        /// <summary>
        /// While ExternalObject is unset, every read builds a new, unstored wrapper.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        { get { return ExternalObject ?? CreateExternalObject(); } }


        #region Constructor

        public DataLegendSummaryEventArgs(double[] columnValues, string columnMemberPath)
        {
            // The array reference is kept as given, so later changes to it by the caller show
            // through ColumnValues.
            this.ColumnValues = columnValues;
            this.ColumnMemberPath = columnMemberPath;
            // Null matches the documented defaults for both. SummaryValue is not set here, so it
            // starts at 0 rather than NaN, and a handler must assign NaN explicitly to hide the
            // cell.
            this.SummaryLabel = null;
            this.SummaryUnits = null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The column of data values used to create the summary row.
        /// </summary>
        public Double[] ColumnValues
        {
            get;
            private set;
        }

        /// <summary>
        /// The Member Path name associated with the data values in the <see cref="ColumnValues"/> property.
        /// </summary>
        public string ColumnMemberPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the numerical result of aggregating the <see cref="ColumnValues"/> property for this specific data series.
        /// Setting this to <see cref="Double.NaN"/> will hide the cell for this data series. 
        /// </summary>
        public Double SummaryValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Units for this summary cell.  The default value is set to the <see cref="Series"/> <see cref="Series.ValueUnitLabel"/> unit for this column.
        /// </summary>
        public string SummaryUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Label for this summary cell.  The default value is null, which means the axis AbbreviatedLabel will be used for the column.
        /// </summary>
        public string SummaryLabel
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
