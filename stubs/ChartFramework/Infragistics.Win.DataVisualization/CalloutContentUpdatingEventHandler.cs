// Stand-in for the chart engine's CalloutContentUpdatingEventHandler delegate: handles the event raised while a callout's content is updated (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void CalloutContentUpdatingEventHandler(object sender, CalloutContentUpdatingEventArgs e);
}
