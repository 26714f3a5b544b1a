/*
 * Delegate for data legend summary events, taking the sender and a DataLegendSummaryEventArgs.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[XamWidget]
[UwpWidget]
[WFWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate void DataLegendSummaryHandler(object sender, DataLegendSummaryEventArgs args);
