// Stand-in for the chart engine's MouseEventHandler delegate of the chart wrappers: series mouse events with ChartMouseEventArgs.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void MouseEventHandler(object sender, ChartMouseEventArgs e);
}
