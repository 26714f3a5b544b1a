// Stand-in for the chart engine's MouseButtonEventHandler delegate of the chart wrappers: series mouse button events with ChartMouseButtonEventArgs.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void MouseButtonEventHandler(object sender, ChartMouseButtonEventArgs e);
}
