// Stand-in for the chart engine's CalloutStyleUpdatingEventHandler delegate: handles the event raised while a callout's style is updated.

namespace Infragistics.Win.DataVisualization
{
    public delegate void CalloutStyleUpdatingEventHandler(object sender, CalloutStyleUpdatingEventArgs e);
}
