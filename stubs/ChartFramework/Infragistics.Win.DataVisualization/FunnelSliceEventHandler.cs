// Stand-in for the chart engine's handler of the funnel chart wrapper's slice pointer events (enter, hover, leave).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void FunnelSliceEventHandler(object sender, FunnelSliceEventArgs args);
}
