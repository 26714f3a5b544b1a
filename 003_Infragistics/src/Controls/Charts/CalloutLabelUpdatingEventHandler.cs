using Infragistics.Portable.Runtime;

#nullable enable

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Event handler for the XamDataChart.CalloutLabelUpdating event
//
// Parameters:
//   sender:
//     Reference to the sender object.
//
//   args:
//     Event parameters.
[XamWidget]
[UwpWidget]
[WFWidget]
internal delegate void CalloutLabelUpdatingEventHandler(object sender, CalloutLabelUpdatingEventArgs args);
