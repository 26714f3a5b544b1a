/*
 * Exposes which trend line type a series uses.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [SwiftClassBoundInterface]
    internal interface IHasTrendline
    {
        TrendLineType TrendLineType { get; }
    }
}
