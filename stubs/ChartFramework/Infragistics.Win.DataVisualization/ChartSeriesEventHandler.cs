// Stand-in for the chart engine's ChartSeriesEventHandler delegate: handles a series added to or removed from a chart.

namespace Infragistics.Win.DataVisualization
{
    public delegate void ChartSeriesEventHandler(object sender, ChartSeriesEventArgs e);
}
