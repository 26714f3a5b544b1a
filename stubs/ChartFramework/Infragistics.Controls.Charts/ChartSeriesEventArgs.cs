// Stand-in for the chart engine's ChartSeriesEventArgs: the arguments of a series added to or removed from a chart.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ChartSeriesEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartSeriesEventArgs ExternalObject;

        internal ChartSeriesEventArgs(Series series)
        {
            this.Series = series;
        }

        internal virtual Infragistics.Win.DataVisualization.ChartSeriesEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ChartSeriesEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public Series Series { get; private set; }
    }
}
