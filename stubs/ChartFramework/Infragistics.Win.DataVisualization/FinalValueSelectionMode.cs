// Stand-in for the chart engine's final value selection mode, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum FinalValueSelectionMode
    {
        Auto,
        FinalVisible,
        FinalVisibleInterpolated,
        Final
    }
}
