// Stand-in for the chart engine's MarkerFillMode: public mirror of the engine MarkerFillMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum MarkerFillMode
    {
        Auto = 0,
        Normal = 1,
        MatchMarkerOutline = 2
    }
}
