// Stand-in for the chart engine's SliceClickEventHandler: SliceClickEventHandler delegate of the engine's pie and doughnut charts.
using System;

namespace Infragistics.Controls.Charts
{
    internal delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);
}
