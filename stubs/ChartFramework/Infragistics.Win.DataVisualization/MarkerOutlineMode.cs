// Stand-in for the chart engine's MarkerOutlineMode: public mirror of the engine MarkerOutlineMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum MarkerOutlineMode
    {
        Auto = 0,
        Normal = 1,
        MatchMarkerBrush = 2
    }
}
