/*
 * Delegate invoked with the sender and a DataLegendStylingRowEventArgs, which its parameter names
 * row.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[XamWidget]
[UwpWidget]
[WFWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate void DataLegendStyleRowHandler(object sender, DataLegendStylingRowEventArgs row);
