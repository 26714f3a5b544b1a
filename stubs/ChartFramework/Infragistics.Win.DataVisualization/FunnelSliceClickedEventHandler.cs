// Stand-in for the chart engine's handler of the funnel chart wrapper's SliceClicked event.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void FunnelSliceClickedEventHandler(object sender, FunnelSliceClickedEventArgs args);
}
