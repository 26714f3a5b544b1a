using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method to invoke when the
//     XamDataChart::AssigningShapeMarkerStyle
//     event is raised.
//
// Parameters:
//   sender:
//     The object that raised the event.
//
//   args:
//     Provides parameters for the
//     AssigningShapeMarkerStyleEventHandler
//     delegate.
[XamWidget]
[UwpWidget]
[WFWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate void AssigningShapeMarkerStyleEventHandler(object sender, AssigningShapeMarkerStyleEventArgs args);
