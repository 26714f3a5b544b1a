/*
 * Delegate taking the sender and a ChartCursorEventArgs; its WFWidget attribute supplies a
 * different name string.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[WFWidget("CursorEventHandler")]
[XamWidget]
[UwpWidget]
internal delegate void DataChartCursorEventHandler(object sender, ChartCursorEventArgs e);
