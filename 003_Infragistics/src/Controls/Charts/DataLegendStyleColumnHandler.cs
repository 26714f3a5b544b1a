/*
 * Delegate invoked with the sender and a DataLegendStylingColumnEventArgs, which its parameter
 * names col.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[XamWidget]
[UwpWidget]
[WFWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate void DataLegendStyleColumnHandler(object sender, DataLegendStylingColumnEventArgs col);
