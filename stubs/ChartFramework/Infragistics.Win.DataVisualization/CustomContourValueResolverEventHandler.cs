// Stand-in for the chart engine's CustomContourValueResolverEventHandler delegate: handles the event raised while custom contour values are asked for (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void CustomContourValueResolverEventHandler(object sender, CustomContourValueResolverEventArgs e);
}
