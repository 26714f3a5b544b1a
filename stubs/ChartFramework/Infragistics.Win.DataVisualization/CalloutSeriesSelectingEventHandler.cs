// Stand-in for the chart engine's CalloutSeriesSelectingEventHandler delegate: handles the event raised while a callout's series is selected (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void CalloutSeriesSelectingEventHandler(object sender, CalloutSeriesSelectingEventArgs e);
}
