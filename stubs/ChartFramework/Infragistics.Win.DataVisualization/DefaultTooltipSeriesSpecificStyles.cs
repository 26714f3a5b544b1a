// Stand-in for the chart engine's DefaultTooltipSeriesSpecificStyles flags: which parts of a series' default tooltip are shown.
using System;

namespace Infragistics.Win.DataVisualization
{
    [Flags]
    public enum DefaultTooltipSeriesSpecificStyles
    {
        None = 0,
        SeriesIndex = 1,
        SeriesTitle = 2,
        Index = 4,
        XValue = 8,
        YValue = 16,
        Title1Content1 = 32
    }
}
