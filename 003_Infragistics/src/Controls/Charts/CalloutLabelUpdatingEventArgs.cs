using Infragistics.Portable.Runtime;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event data for updating a callout's label. Label is the handler's writable output. The data
    /// item, series and values are set only from inside the assembly.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    internal class CalloutLabelUpdatingEventArgs : IWidgetInternalObject
    {

        internal Infragistics.Win.DataVisualization.CalloutLabelUpdatingEventArgs ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CalloutLabelUpdatingEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutLabelUpdatingEventArgs(this);
        }

        /// <summary>
        /// While ExternalObject is null, each read builds a new wrapper.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? this.CreateExternalObject(); }
        }

        #region Properties

        #region PUBLIC

        /// <summary>
        ///  Gets or sets the text that appears in the call out.
        /// </summary>
        [JSClientName("label")]
        public object Label { get; set; }

        #region XValue 

        /// <summary>
        ///  Gets the x value corresponding to the current data item.
        /// </summary>
        [JSClientName("xValue")]
        public object XValue { get; internal set; }

        #endregion // XValue

        #region YValue 

        /// <summary>
        ///  Gets the y value corresponding to the current data item.
        /// </summary>
        [JSClientName("yValue")]
        public object YValue { get; internal set; }

        #endregion // YValue 

        #region Item

        /// <summary>
        ///  Gets the current data item that the callout is associated with.
        /// </summary>
        [JSClientName("item")]
        public object Item { get; internal set; }

        #endregion // Item 

        #region Series

        /// <summary>
        /// Gets the series that is associated with this call out.
        /// </summary>
        [JSClientName("series")]
        public Series Series { get; internal set; }

        #endregion // Series

        #region SeriesName

        /// <summary>
        /// Gets the series name that is associated with this call out.
        /// </summary>
        [JSClientName("seriesName")]
        public string SeriesName { get; internal set; }

        #endregion // SeriesName

        #endregion // PUBLIC

        #endregion // Properties
    }
}
