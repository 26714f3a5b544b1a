// Stand-in for the chart engine's SliceSelectionMode enum: how pie slices get selected.
using System;

namespace Infragistics.Controls.Charts
{
    internal enum SliceSelectionMode
    {
        Single = 0,
        Multiple = 1,
        SingleByIndex = 2
    }
}
