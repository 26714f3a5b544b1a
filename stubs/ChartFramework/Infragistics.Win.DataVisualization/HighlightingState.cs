// Stand-in for the chart engine's highlighting state, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum HighlightingState
    {
        Out,
        In,
        Static
    }
}
