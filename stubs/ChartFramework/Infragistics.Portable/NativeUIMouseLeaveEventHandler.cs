// Stand-in for the chart engine's delegate NativeUIMouseLeaveEventHandler: a native UI event handler.
using System;

namespace Infragistics.Portable
{
    internal delegate void NativeUIMouseLeaveEventHandler(object sender, EventArgs e);
}
