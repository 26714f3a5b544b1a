// Stand-in for the chart engine's AssigningPolarStyleEventHandler delegate: handles the event raised while a polar item's style is assigned.

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningPolarStyleEventHandler(object sender, AssigningPolarStyleEventArgs e);
}
