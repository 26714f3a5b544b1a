// Stand-in for the chart engine's DataLegendSummaryHandler delegate: handles the event raised while a data legend summary is calculated (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void DataLegendSummaryHandler(object sender, DataLegendSummaryEventArgs e);
}
