using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Per-cell arguments for a data legend column. Members with internal setters describe the
    /// source series and value; the text and brush members are what a handler may change before the
    /// cell is rendered.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [DartWidget]
    [UwpWidget]
    [JAVAWidget]
    [SwiftWidget]
    internal class DataLegendStylingColumnEventArgs : IWidgetInternalObject
    {
        internal Win.DataVisualization.DataLegendStylingColumnEventArgs ExternalObject;
        internal virtual Win.DataVisualization.DataLegendStylingColumnEventArgs CreateExternalObject()
        { return new Win.DataVisualization.DataLegendStylingColumnEventArgs(this); }
        /// <summary>
        /// While ExternalObject is unset, every read builds a new, unstored wrapper.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        { get { return ExternalObject ?? CreateExternalObject(); } }

        #region Public Properties

        /// <summary>
        /// The index of the 0-based column in the legend being rendered.
        /// </summary>
        public int ColumnIndex
        {
            get;
            internal set;
        }

        /// <summary>
        /// The index of the 0-based data series in the associated data chart. 
        /// A value of -1 indicates that the associated row will likely be a summary row and 
        /// will not be associated with a specific data series.
        /// </summary>
        public int SeriesIndex
        {
            // Nothing here sets a default, so SeriesIndex reads 0 until it is assigned, unlike the
            // row arguments, which start at -1.
            get;
            internal set;
        }

        /// <summary>
        /// The title of the data series in the associated data chart.
        /// </summary>
        public string SeriesTitle
        {
            get;
            internal set;
        }

        /// <summary>
        /// The original unmodified numerical value (before abbreviation) of the associated column in the data legend for this row.
        /// </summary>
        public double ValueOriginal
        {
            // Compare against this raw number rather than parsing ValueText, which holds the
            // display form after abbreviation.
            get;
            internal set;
        }

        /// <summary>
        /// The member path associated with the ValueMemberPath or CalculationValuePath of the series for which this data row pertains.
        /// </summary>
        public string ValueMemberPath
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the value of the ValueMemberLabel or the CalculationValueLabel of the series for which this data row pertains.
        /// </summary>
        public string ValueMemberLabel
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the abbreviation chosen to represent the value for this column in the data legend.
        /// </summary>
        public DataAbbreviationMode ValueAbbreviation
        {
            // ValueAbbreviation tells how ValueOriginal was shortened to produce ValueText.
            get;
            internal set;
        }

        /// <summary>
        /// Returns or sets the LabelText of the column being rendered to the end user.  
        /// </summary>
        public string LabelText
        {
            // The text members have no default in this class; they stay null until assigned.
            get;
            set;
        }

        /// <summary>
        /// Returns or sets the UnitsText of the column being rendered to the end user.
        /// </summary>
        public string UnitsText
        {
            get;
            set;
        }

        /// <summary>
        /// Returns or sets the ValueText of the column being rendered to the end user.
        /// </summary>
        public string ValueText
        {
            get;
            set;
        }

        /// <summary>
        /// Returns or sets the TextColor to use for the LabelText of this specific column and row.
        /// </summary>
        public Portable.Graphics.Media.Brush LabelTextColor
        {
            // The brushes are null until assigned; no fallback colour is set here.
            get;
            set;
        }

        /// <summary>
        /// Returns or sets the TextColor to use for the UnitsText of this specific column and row.
        /// </summary>
        public Portable.Graphics.Media.Brush UnitsTextColor
        {
            get;
            set;
        }

        /// <summary>
        /// Returns or sets the TextColor to use for the ValueText for this specific column and row.
        /// </summary>
        public Portable.Graphics.Media.Brush ValueTextColor
        {
            get;
            set;
        }

        #endregion Legend data

    }
}
