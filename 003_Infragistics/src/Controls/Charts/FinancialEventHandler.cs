/*
 * Delegate taking the sender and a FinancialEventArgs, hidden from editor browsing by its
 * EditorBrowsable attribute.
 */
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[EditorBrowsable(EditorBrowsableState.Never)]
[XamWidget]
[UwpWidget]
[WFWidget]
internal delegate void FinancialEventHandler(object sender, FinancialEventArgs e);
