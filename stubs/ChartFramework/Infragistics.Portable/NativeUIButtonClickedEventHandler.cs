// Stand-in for the chart engine's delegate NativeUIButtonClickedEventHandler: a native UI event handler.
using System;

namespace Infragistics.Portable
{
    internal delegate void NativeUIButtonClickedEventHandler(object sender, EventArgs e);
}
