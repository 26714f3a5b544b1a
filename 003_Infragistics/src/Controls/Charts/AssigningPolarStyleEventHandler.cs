using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method to invoke when the
//     XamDataChart::AssigningPolarStyle
//     event is raised.
//
// Parameters:
//   sender:
//     The object that raised the event.
//
//   args:
//     Provides parameters for the
//     AssigningPolarStyleEventHandler
//     delegate.
[XamWidget]
[UwpWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
[WFWidget]
internal delegate void AssigningPolarStyleEventHandler(object sender, AssigningPolarStyleEventArgs args);
