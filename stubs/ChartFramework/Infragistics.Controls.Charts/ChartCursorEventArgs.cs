// Stand-in for the chart engine's ChartCursorEventArgs: the arguments of a cursor move over a chart's series: chart, series and item.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ChartCursorEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartCursorEventArgs ExternalObject;

        internal ChartCursorEventArgs(SeriesViewer chart, Series series, object item)
        {
            this.Chart = chart;
            this.Series = series;
            this.Item = item;
        }

        internal virtual Infragistics.Win.DataVisualization.ChartCursorEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ChartCursorEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public SeriesViewer Chart { get; private set; }

        public Series Series { get; private set; }

        public object Item { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", this.Chart != null ? this.Chart.Name : null, this.Series != null ? this.Series.Name : null, this.Item);
        }
    }
}
