using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method to invoke when the
//     XamDataChart::AssigningScatterStyle
//     event is raised.
//
// Parameters:
//   sender:
//     The object that raised the event.
//
//   args:
//     Provides parameters for the
//     AssigningScatterStyleEventHandler
//     delegate.
[XamWidget]
[UwpWidget]
[WFWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate void AssigningScatterStyleEventHandler(object sender, AssigningScatterStyleEventArgs args);
