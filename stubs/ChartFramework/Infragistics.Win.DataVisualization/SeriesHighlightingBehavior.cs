// Stand-in for the chart engine's SeriesHighlightingBehavior: public mirror of the engine SeriesHighlightingBehavior enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesHighlightingBehavior
    {
        Auto = 0,
        DirectlyOver = 1,
        NearestItems = 2,
        NearestItemsRetainMainShapes = 3,
        NearestItemsAndSeries = 4
    }
}
