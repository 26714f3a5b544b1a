/*
 * Defines the internal model types for chart callouts: an observable list of callout placement
 * positions and three event argument classes that carry a data point's values, source item and
 * series, and in two cases the styling brushes. Each type implements IWidgetInternalObject. Its
 * explicit ExternalObject getter returns the cached ExternalObject field when that is set.
 * Otherwise it calls CreateExternalObject, which wraps this instance. The getter never assigns the
 * field, so until other code sets it, each read returns a new wrapper.
 */
using System.Collections.ObjectModel;


namespace Infragistics.Controls.Charts
{
    [Infragistics.Portable.Runtime.UwpWidgetAttribute]
    [Infragistics.Portable.Runtime.WFWidgetAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal class CalloutPlacementPositionsCollection : ObservableCollection<CalloutPlacementPositions>, Infragistics.Portable.Runtime.IWidgetInternalObject
    {
        /// <summary>
        /// Cached wrapper for this collection; null until assigned, in which case the interface
        /// getter builds a fresh one on each read.
        /// </summary>
        internal Infragistics.Win.DataVisualization.CalloutPlacementPositionsCollection ExternalObject;

        /// <summary>
        /// Virtual so subclasses can supply a different wrapper; the wrapper is constructed around
        /// this instance, so both refer to the same underlying list.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.CalloutPlacementPositionsCollection CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutPlacementPositionsCollection(this);
        }
        /// <summary>
        /// Prefers the cached field and falls back to a newly built wrapper without caching it.
        /// </summary>
        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject != null ? this.ExternalObject : CreateExternalObject(); } }

        /// <summary>
        /// Starts empty; as an ObservableCollection it raises change notifications as positions are
        /// added or removed.
        /// </summary>
        public CalloutPlacementPositionsCollection()
        {
        }
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.UwpWidgetAttribute]
    [Infragistics.Portable.Runtime.WFWidgetAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal class CalloutRenderStyleUpdatingEventArgs : Infragistics.Portable.Runtime.IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.CalloutRenderStyleUpdatingEventArgs ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CalloutRenderStyleUpdatingEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutRenderStyleUpdatingEventArgs(this);
        }
        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject != null ? this.ExternalObject : CreateExternalObject(); } }

        /// <summary>
        /// Data-point fields have internal setters, so only assembly code fills them; handlers
        /// outside the assembly can read them but not change them.
        /// </summary>
        public object XValue { get; internal set; }

        public object YValue { get; internal set; }

        public double LabelPositionX { get; internal set; }

        public double LabelPositionY { get; internal set; }

        public double TargetPositionX { get; internal set; }

        public double TargetPositionY { get; internal set; }

        /// <summary>
        /// The placement chosen for this callout, as opposed to the candidate positions a placement
        /// collection can list.
        /// </summary>
        public CalloutPlacementPositions ActualPosition { get; internal set; }

        public object Item { get; internal set; }

        public Series Series { get; internal set; }

        /// <summary>
        /// The styling properties from here down have public setters, so a handler can assign new
        /// values to restyle this callout.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush Background { get; set; }

        public Infragistics.Portable.Graphics.Media.Brush TextColor { get; set; }

        public Infragistics.Portable.Graphics.Media.Brush Outline { get; set; }

        public Infragistics.Portable.Graphics.Media.Brush LeaderBrush { get; set; }

        /// <summary>
        /// Unlike the brushes, a double cannot be null, so an unassigned thickness reads as 0.
        /// </summary>
        public double StrokeThickness { get; set; }


        public CalloutRenderStyleUpdatingEventArgs()
        {
        }
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.UwpWidgetAttribute]
    [Infragistics.Portable.Runtime.WFWidgetAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal class CalloutSeriesSelectingEventArgs  : Infragistics.Portable.Runtime.IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.CalloutSeriesSelectingEventArgs ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CalloutSeriesSelectingEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutSeriesSelectingEventArgs(this);
        }
        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject != null ? this.ExternalObject : CreateExternalObject(); } }

        /// <summary>
        /// Each JSClientNameAttribute gives the name under which the property is exposed to script
        /// clients, here "xValue".
        /// </summary>
        [Infragistics.Portable.Runtime.JSClientNameAttribute( "xValue" )]
        public object XValue { get; internal set; }

        [Infragistics.Portable.Runtime.JSClientNameAttribute( "yValue" )]
        public object YValue { get; internal set; }

        [Infragistics.Portable.Runtime.JSClientNameAttribute( "item" )]
        public object Item { get; internal set; }

        /// <summary>
        /// Exposed to script clients under the underscore-prefixed name "_internalSeries" rather
        /// than "series"; the setter is public.
        /// </summary>
        [Infragistics.Portable.Runtime.JSClientNameAttribute( "_internalSeries" )]
        public Series Series { get; set; }

        /// <summary>
        /// Publicly settable name of the series, kept alongside the Series object itself.
        /// </summary>
        [Infragistics.Portable.Runtime.JSClientNameAttribute( "seriesName" )]
        public string SeriesName { get; set; }


        public CalloutSeriesSelectingEventArgs()
        {
        }
    }

    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.UwpWidgetAttribute]
    [Infragistics.Portable.Runtime.WFWidgetAttribute]
    [Infragistics.Portable.Runtime.XamWidgetAttribute]
    internal class CalloutStyleUpdatingEventArgs  : Infragistics.Portable.Runtime.IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.CalloutStyleUpdatingEventArgs ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CalloutStyleUpdatingEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CalloutStyleUpdatingEventArgs(this);
        }
        object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject != null ? this.ExternalObject : CreateExternalObject(); } }

        /// <summary>
        /// Like the render-style arguments, the data-point values have internal setters.
        /// </summary>
        public object XValue { get; internal set; }

        public object YValue { get; internal set; }

        public object Item { get; internal set; }

        /// <summary>
        /// Here Series has a public setter, whereas the render-style arguments restrict it to
        /// internal.
        /// </summary>
        public Series Series { get; set; }

        /// <summary>
        /// A handler can assign these brushes and StrokeThickness to change the callout's
        /// appearance; this type has no label or target coordinates.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush Background { get; set; }

        public Infragistics.Portable.Graphics.Media.Brush TextColor { get; set; }

        public Infragistics.Portable.Graphics.Media.Brush Outline { get; set; }

        public Infragistics.Portable.Graphics.Media.Brush LeaderBrush { get; set; }

        public double StrokeThickness { get; set; }


        public CalloutStyleUpdatingEventArgs()
        {
        }
    }
}
