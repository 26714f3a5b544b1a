// Stand-in for the chart engine's ShapeItemSearchMode: ShapeItemSearchMode enum, public mirror of the engine one (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum ShapeItemSearchMode
    {
        Auto = 0,
        ClosestShape = 1,
        ClosestPointOnClosestShape = 2,
        ClosestBoundingBox = 3,
        None = 4
    }
}
