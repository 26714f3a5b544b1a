// Stand-in for the chart engine's SplineType: SplineType enum, public mirror of the engine one (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SplineType
    {
        Natural = 0,
        Clamped = 1
    }
}
