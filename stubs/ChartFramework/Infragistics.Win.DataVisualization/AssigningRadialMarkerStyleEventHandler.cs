// Stand-in for the chart engine's AssigningRadialMarkerStyleEventHandler delegate: handles the event raised while a radial marker's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningRadialMarkerStyleEventHandler(object sender, AssigningRadialMarkerStyleEventArgs e);
}
