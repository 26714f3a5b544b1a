// Stand-in for the chart engine's legend item badge mode.
using System;

namespace Infragistics.Controls.Charts
{
    public enum LegendItemBadgeMode
    {
        Auto,
        MatchSeries,
        Default,
        DefaultSeriesType,
        Custom,
        Square
    }
}
