/*
 * Delegate for mouse button events, passing the sender and a DataChartMouseButtonEventArgs to
 * handlers.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[WFWidget("MouseButtonEventHandler")]
[HybridJavaWidget]
[XamWidget]
internal delegate void DataChartMouseButtonEventHandler(object sender, DataChartMouseButtonEventArgs e);
