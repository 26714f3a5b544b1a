/*
 * Delegate for events whose handler receives the sender and a ChartSeriesEventArgs.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[WFWidget]
[XamWidget]
[UwpWidget]
[DontObfuscate]
internal delegate void ChartSeriesEventHandler(object sender, ChartSeriesEventArgs args);
