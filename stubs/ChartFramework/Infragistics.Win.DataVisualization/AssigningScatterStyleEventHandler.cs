// Stand-in for the chart engine's AssigningScatterStyleEventHandler delegate: handles the event raised while a scatter item's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningScatterStyleEventHandler(object sender, AssigningScatterStyleEventArgs e);
}
