// Stand-in for the chart engine's DataLegendStyleColumnHandler delegate: handles the event raised while a data legend column is styled (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void DataLegendStyleColumnHandler(object sender, DataLegendStylingColumnEventArgs e);
}
