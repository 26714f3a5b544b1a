using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method to invoke when the
//     XamDataChart::AssigningCategoryMarkerStyle
//     event is raised.
//
// Parameters:
//   sender:
//     The object that raised the event.
//
//   args:
//     Provides parameters for the
//     AssigningCategoryMarkerStyleEventHandler
//     delegate.
[XamWidget]
[UwpWidget]
[WFWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate void AssigningCategoryMarkerStyleEventHandler(object sender, AssigningCategoryMarkerStyleEventArgs args);
