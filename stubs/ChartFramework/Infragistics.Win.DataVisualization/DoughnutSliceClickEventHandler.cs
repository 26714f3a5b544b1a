// Stand-in for the chart engine's DoughnutSliceClickEventHandler delegate: handles a click on a doughnut slice.

namespace Infragistics.Win.DataVisualization
{
    public delegate void DoughnutSliceClickEventHandler(object sender, DoughnutSliceClickEventArgs e);
}
