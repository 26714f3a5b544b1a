// Stand-in for the chart engine's SliceClickEventHandler: SliceClickEventHandler delegate of the pie chart wrapper.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);
}
