// Stand-in for the chart engine's DomainChartSeriesPointerEventHandler delegate: handles a pointer event over a domain chart series.

namespace Infragistics.Win.DataVisualization
{
    public delegate void DomainChartSeriesPointerEventHandler(object sender, DomainChartSeriesPointerEventArgs e);
}
