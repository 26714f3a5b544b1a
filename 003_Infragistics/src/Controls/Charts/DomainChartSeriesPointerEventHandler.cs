/*
 * Delegate for series pointer events, taking the sender and a DomainChartSeriesPointerEventArgs.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[DontObfuscate]
[WFWidget]
[XamWidget]
[UwpWidget]
internal delegate void DomainChartSeriesPointerEventHandler(object sender, DomainChartSeriesPointerEventArgs args);
