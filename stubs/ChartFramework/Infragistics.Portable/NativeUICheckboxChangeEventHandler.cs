// Stand-in for the chart engine's delegate NativeUICheckboxChangeEventHandler: a native UI event handler.
using System;

namespace Infragistics.Portable
{
    internal delegate void NativeUICheckboxChangeEventHandler(object sender, EventArgs e);
}
