// Stand-in for the chart engine's AssigningRadialStyleEventHandler delegate: handles the event raised while a radial item's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningRadialStyleEventHandler(object sender, AssigningRadialStyleEventArgs e);
}
