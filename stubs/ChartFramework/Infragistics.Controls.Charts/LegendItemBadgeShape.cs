// Stand-in for the chart engine's legend item badge shape.
using System;

namespace Infragistics.Controls.Charts
{
    public enum LegendItemBadgeShape
    {
        Automatic,
        Default,
        FromItemValue,
        DefaultSeriesType,
        Custom,
        HiddenShape,
        None,
        Badge,
        Rectangle,
        Square,
        Circle,
        Line
    }
}
