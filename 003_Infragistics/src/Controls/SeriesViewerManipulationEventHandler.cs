using Infragistics.Portable.Runtime;

namespace Infragistics.Controls;

//
// Summary:
//     Represents the method to invoke when a manipulation of the series viewer occurs.
[XamWidget]
[UwpWidget]
[WFWidget]
internal delegate void SeriesViewerManipulationEventHandler(object sender, SeriesViewerManipulationEventArgs e);
