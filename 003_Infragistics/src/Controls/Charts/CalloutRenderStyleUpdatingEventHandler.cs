using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts;

//
// Summary:
//     Event handler for the DataChart.CalloutRenderStyleUpdating event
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
internal delegate void CalloutRenderStyleUpdatingEventHandler(object sender, CalloutRenderStyleUpdatingEventArgs args);
