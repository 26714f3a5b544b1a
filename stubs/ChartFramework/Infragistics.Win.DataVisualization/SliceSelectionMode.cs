// Stand-in for the chart engine's SliceSelectionMode: SliceSelectionMode enum, public mirror of the engine one (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SliceSelectionMode
    {
        Single = 0,
        Multiple = 1,
        SingleByIndex = 2
    }
}
