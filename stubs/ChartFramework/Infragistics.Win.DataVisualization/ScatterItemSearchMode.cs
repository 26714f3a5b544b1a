// Stand-in for the chart engine's ScatterItemSearchMode: public mirror of the engine ScatterItemSearchMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum ScatterItemSearchMode
    {
        Auto = 0,
        ClosestVisiblePoint = 1,
        ClosestPoint = 2,
        ClosestVisiblePointOnClosestLine = 3,
        ClosestPointOnClosestLine = 4,
        None = 5
    }
}
