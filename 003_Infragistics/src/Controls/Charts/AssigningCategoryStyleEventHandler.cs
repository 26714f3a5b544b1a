using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method to invoke when the
//     XamDataChart::AssigningCategoryStyle
//     event is raised.
//
// Parameters:
//   sender:
//     The object that raised the event.
//
//   args:
//     Provides parameters for the
//     AssigningCategoryStyleEventHandler
//     delegate.
[XamWidget]
[UwpWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
[WFWidget]
internal delegate void AssigningCategoryStyleEventHandler(object sender, AssigningCategoryStyleEventArgs args);
