// Stand-in for the chart engine's PlotAreaMouseButtonEventHandler: PlotAreaMouseButtonEventHandler delegate of the chart wrappers (plot area clicks and button presses).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void PlotAreaMouseButtonEventHandler(object sender, PlotAreaMouseButtonEventArgs e);
}
