// Stand-in for the chart engine's DataLegendStyleRowHandler delegate: handles the event raised while a data legend row is styled (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void DataLegendStyleRowHandler(object sender, DataLegendStylingRowEventArgs e);
}
