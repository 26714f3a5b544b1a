// Stand-in for the chart engine's MarkerType: public mirror of the engine MarkerType enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum MarkerType
    {
        Unset = 0,
        None = 1,
        Automatic = 2,
        Circle = 3,
        Triangle = 4,
        Pyramid = 5,
        Square = 6,
        Diamond = 7,
        Pentagon = 8,
        Hexagon = 9,
        Tetragram = 10,
        Pentagram = 11,
        Hexagram = 12,
        Hidden = 13
    }
}
