using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls;

//
// Summary:
//     Represents the method to invoke when a refresh of the chart has completed.
[XamWidget]
[UwpWidget]
[WFWidget]
internal delegate void RefreshCompletedEventHandler(object sender, EventArgs e);
