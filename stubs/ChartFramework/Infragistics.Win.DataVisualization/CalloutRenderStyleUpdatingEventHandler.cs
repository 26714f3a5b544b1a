// Stand-in for the chart engine's CalloutRenderStyleUpdatingEventHandler delegate: handles the event raised while a callout's render style is updated.

namespace Infragistics.Win.DataVisualization
{
    public delegate void CalloutRenderStyleUpdatingEventHandler(object sender, CalloutRenderStyleUpdatingEventArgs e);
}
