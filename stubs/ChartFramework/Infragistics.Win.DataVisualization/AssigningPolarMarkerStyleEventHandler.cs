// Stand-in for the chart engine's AssigningPolarMarkerStyleEventHandler delegate: handles the event raised while a polar marker's style is assigned.

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningPolarMarkerStyleEventHandler(object sender, AssigningPolarMarkerStyleEventArgs e);
}
