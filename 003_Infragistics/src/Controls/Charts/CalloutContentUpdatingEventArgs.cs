using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event data for updating a callout's content. Content is writable by handlers, and the other
    /// values are set only from inside the assembly.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    internal class CalloutContentUpdatingEventArgs : IWidgetInternalObject
    {

        internal Infragistics.Win.DataVisualization.CalloutContentUpdatingEventArgs ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CalloutContentUpdatingEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutContentUpdatingEventArgs(this);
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

        #region Content
        /// <summary>
        ///  Gets or sets the content for the call out.
        /// </summary>
        [JSClientName("content")]
        public object Content { get; set; }
        #endregion // Content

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

        #endregion // PUBLIC

        #endregion // Properties
    }
}
