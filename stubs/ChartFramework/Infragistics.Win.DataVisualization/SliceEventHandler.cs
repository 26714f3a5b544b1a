// Stand-in for the chart engine's SliceEventHandler: SliceEventHandler delegate of the pie chart wrapper (slice enter, hover, leave).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void SliceEventHandler(object sender, SliceEventArgs e);
}
