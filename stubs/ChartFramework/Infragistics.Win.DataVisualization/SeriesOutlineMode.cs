// Stand-in for the chart engine's SeriesOutlineMode: public mirror of the engine SeriesOutlineMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesOutlineMode
    {
        Auto = 0,
        Visible = 1,
        Collapsed = 2
    }
}
