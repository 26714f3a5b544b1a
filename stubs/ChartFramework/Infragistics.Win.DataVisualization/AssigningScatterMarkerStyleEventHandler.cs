// Stand-in for the chart engine's AssigningScatterMarkerStyleEventHandler delegate: handles the event raised while a scatter marker's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningScatterMarkerStyleEventHandler(object sender, AssigningScatterMarkerStyleEventArgs e);
}
