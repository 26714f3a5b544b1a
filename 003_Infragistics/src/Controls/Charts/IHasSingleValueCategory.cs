/*
 * Exposes the single value column of a category series.
 */
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [SwiftClassBoundInterface]
    internal interface IHasSingleValueCategory
    {
        IFastItemColumn<double> ValueColumn { get; }
    }
}
