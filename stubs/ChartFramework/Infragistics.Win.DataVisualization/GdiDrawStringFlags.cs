// Stand-in for the chart engine's flags of the GDI string drawing path.
using System;

namespace Infragistics.Win.DataVisualization
{
    [Flags]
    internal enum GdiDrawStringFlags
    {
        None = 0,
        GDI = 1,
        NoPadding = 2,
        IsPrinting = 4
    }
}
