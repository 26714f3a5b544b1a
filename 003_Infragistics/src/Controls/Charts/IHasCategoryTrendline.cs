/*
 * Trendline host for category series: the preparer, its period, and whether the series runs
 * vertically.
 */
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal interface IHasCategoryTrendline : IHasTrendline
    {
        IPreparesCategoryTrendline TrendlinePreparer { get; }
        int TrendLinePeriod { get; }
        bool IsVertical { get; }
    }
}
