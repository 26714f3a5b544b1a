// Stand-in for the chart engine's PlotAreaMouseEventHandler: PlotAreaMouseEventHandler delegate of the chart wrappers (plot area mouse enter, leave, over).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void PlotAreaMouseEventHandler(object sender, PlotAreaMouseEventArgs e);
}
