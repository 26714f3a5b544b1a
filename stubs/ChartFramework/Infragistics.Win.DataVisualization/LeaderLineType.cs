// Stand-in for the chart engine's leader line type, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum LeaderLineType
    {
        Straight,
        Arc,
        Spline
    }
}
