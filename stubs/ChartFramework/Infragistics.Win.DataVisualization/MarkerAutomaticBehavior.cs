// Stand-in for the chart engine's MarkerAutomaticBehavior: public mirror of the engine MarkerAutomaticBehavior enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum MarkerAutomaticBehavior
    {
        CircleSmart = 0,
        None = 1,
        SmartIndexed = 2,
        Indexed = 3,
        Circle = 4,
        Triangle = 5,
        Pyramid = 6,
        Square = 7,
        Diamond = 8,
        Pentagon = 9,
        Hexagon = 10,
        Tetragram = 11,
        Pentagram = 12,
        Hexagram = 13
    }
}
