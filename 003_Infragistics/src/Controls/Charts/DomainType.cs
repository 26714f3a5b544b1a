/*
 * Four domain kinds with integer values 0 to 3 in declared order.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[XamWidget]
[UwpWidget]
[DontHide]
[WFWidget]
internal enum DomainType
{
    Category,
    Financial,
    Scatter,
    Shape
}
