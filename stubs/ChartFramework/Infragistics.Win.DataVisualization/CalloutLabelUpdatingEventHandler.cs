// Stand-in for the chart engine's CalloutLabelUpdatingEventHandler delegate: handles the event raised while a callout's label is updated (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void CalloutLabelUpdatingEventHandler(object sender, CalloutLabelUpdatingEventArgs e);
}
