// Stand-in for the chart engine's legend highlighting mode, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum LegendHighlightingMode
    {
        Auto = 0,
        None = 1,
        MatchSeries = 2
    }
}
