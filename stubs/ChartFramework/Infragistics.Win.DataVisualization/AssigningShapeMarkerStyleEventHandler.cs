// Stand-in for the chart engine's AssigningShapeMarkerStyleEventHandler delegate: handles the event raised while a shape marker's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningShapeMarkerStyleEventHandler(object sender, AssigningShapeMarkerStyleEventArgs e);
}
