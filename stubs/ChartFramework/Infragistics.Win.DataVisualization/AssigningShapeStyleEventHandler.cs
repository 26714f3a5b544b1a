// Stand-in for the chart engine's AssigningShapeStyleEventHandler delegate: handles the event raised while a shape's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningShapeStyleEventHandler(object sender, AssigningShapeStyleEventArgs e);
}
