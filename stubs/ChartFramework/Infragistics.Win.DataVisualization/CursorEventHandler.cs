// Stand-in for the chart engine's CursorEventHandler delegate: handles a chart cursor event.

namespace Infragistics.Win.DataVisualization
{
    public delegate void CursorEventHandler(object sender, ChartCursorEventArgs e);
}
