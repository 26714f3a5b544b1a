// Stand-in for the chart engine's delegate NativeUIMouseEnterEventHandler: a native UI event handler.
using System;

namespace Infragistics.Portable
{
    internal delegate void NativeUIMouseEnterEventHandler(object sender, EventArgs e);
}
