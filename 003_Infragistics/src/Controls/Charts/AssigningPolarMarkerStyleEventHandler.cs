using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method to invoke when the
//     XamDataChart::AssigningPolarMarkerStyle
//     event is raised.
//
// Parameters:
//   sender:
//     The object that raised the event.
//
//   args:
//     Provides parameters for the
//     AssigningPolarMarkerStyleEventHandler
//     delegate.
[XamWidget]
[UwpWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
[WFWidget]
internal delegate void AssigningPolarMarkerStyleEventHandler(object sender, AssigningPolarMarkerStyleEventArgs args);
