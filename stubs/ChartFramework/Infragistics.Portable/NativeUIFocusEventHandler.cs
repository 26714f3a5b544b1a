// Stand-in for the chart engine's delegate NativeUIFocusEventHandler: a native UI event handler.
using System;

namespace Infragistics.Portable
{
    internal delegate void NativeUIFocusEventHandler(object sender, EventArgs e);
}
