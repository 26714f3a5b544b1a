// Stand-in for the chart engine's ChartMouseEventArgs: the arguments of a mouse event over a chart's series: chart, series, item and the mouse event.
using System;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Input;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ChartMouseEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartMouseEventArgs ExternalObject;

        internal ChartMouseEventArgs(SeriesViewer chart, Series series, object item, MouseEventArgs mouseEventArgs)
        {
            this.Chart = chart;
            this.Series = series;
            this.Item = item;
            this.OriginalEvent = mouseEventArgs;
        }

        internal virtual Infragistics.Win.DataVisualization.ChartMouseEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ChartMouseEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public SeriesViewer Chart { get; private set; }

        public Series Series { get; private set; }

        public object Item { get; private set; }

        public MouseEventArgs OriginalEvent { get; private set; }

        public object OriginalSource
        {
            get { return this.OriginalEvent != null ? this.OriginalEvent.OriginalSource : null; }
        }

        public Infragistics.Portable.Point GetPosition(UIElement relativeTo)
        {
            return this.OriginalEvent != null ? this.OriginalEvent.GetPosition(relativeTo) : new Infragistics.Portable.Point(0, 0);
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}, {3}", this.Chart != null ? this.Chart.Name : null, this.Series != null ? this.Series.Name : null, this.Item, this.GetPosition(null));
        }
    }
}
