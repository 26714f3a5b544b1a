// Stand-in for the chart engine's delegate NativeUIDropDownSelectedValueChangedEventHandler: a native UI event handler.
using System;

namespace Infragistics.Portable
{
    internal delegate void NativeUIDropDownSelectedValueChangedEventHandler(object sender, EventArgs e);
}
