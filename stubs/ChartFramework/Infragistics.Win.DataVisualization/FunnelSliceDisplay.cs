// Stand-in for the chart engine's funnel slice display, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum FunnelSliceDisplay
    {
        Uniform,
        Weighted
    }
}
