using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Per-row arguments for the data legend. The visibility, badge and title members are settable
    /// by a handler, while the series index and title are filled in internally.
    /// </summary>
    [WFWidget]
    [XamWidget]    
    [DartWidget]
    [UwpWidget]
    [JAVAWidget]
    [SwiftWidget]
    internal class DataLegendStylingRowEventArgs : IWidgetInternalObject
    {
        internal Win.DataVisualization.DataLegendStylingRowEventArgs ExternalObject;
        internal virtual Win.DataVisualization.DataLegendStylingRowEventArgs CreateExternalObject()
        { return new Win.DataVisualization.DataLegendStylingRowEventArgs(this); }
        /// <summary>
        /// While ExternalObject is unset, every read builds a new, unstored wrapper.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        { get { return ExternalObject ?? CreateExternalObject(); } }

        #region Public Properties

        /// <summary>
        /// Defaults: the row and its badge are shown, the shape is Badge, and SeriesIndex is -1. A
        /// row that is never given a series index therefore reads as not tied to a series.
        /// </summary>
        public DataLegendStylingRowEventArgs()
        {
            this.IsBadgeVisible = true;
            this.IsRowVisible = true;
            this.SeriesIndex = -1;
            this.BadgeShape = LegendItemBadgeShape.Badge;
        }

        /// <summary>
        /// Returns or sets the LegendItemBadgeShape to use for the legend badge belonging to the associated row.  Default was chosen by UltraDataChart.
        /// NOTE: Default currently always chosen to be a Badge.
        /// </summary>
        public LegendItemBadgeShape BadgeShape
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets if the LegendBadge of the associated row should be rendered.
        /// </summary>
        public bool IsBadgeVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets if the row should be rendered in the data legend.
        /// </summary>
        public bool IsRowVisible
        {
            get;
            set;
        }

        /// <summary>
        /// The index of the 0-based data series in the associated data chart. 
        /// A value of -1 indicates that the associated row will likely be a summary row and 
        /// will not be associated with a specific data series.
        /// </summary>
        public int SeriesIndex
        {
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
        /// Returns or sets the Title of the associated row being rendered to the end user.
        /// </summary>
        public string TitleText
        {
            // TitleText and TitleTextColor have no default here and stay null until assigned.
            get;
            set;
        }

        /// <summary>
        /// Returns or sets the TextColor to use for the Title of the associated row being rendered.
        /// </summary>
        public Portable.Graphics.Media.Brush TitleTextColor
        {
            get;
            set;
        }

        #endregion Legend data
    }
}
