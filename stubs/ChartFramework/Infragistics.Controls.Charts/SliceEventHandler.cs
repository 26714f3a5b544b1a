// Stand-in for the chart engine's SliceEventHandler: SliceEventHandler delegate of the engine's pie chart (slice enter, hover, leave).
using System;

namespace Infragistics.Controls.Charts
{
    internal delegate void SliceEventHandler(object sender, SliceEventArgs e);
}
