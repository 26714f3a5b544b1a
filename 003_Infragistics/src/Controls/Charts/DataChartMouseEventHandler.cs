/*
 * Delegate for mouse events, passing the sender and a ChartMouseEventArgs to each handler.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[WFWidget("MouseEventHandler")]
[HybridJavaWidget]
[XamWidget]
[UwpWidget]
internal delegate void DataChartMouseEventHandler(object sender, ChartMouseEventArgs e);
