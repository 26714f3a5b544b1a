// Stand-in for the chart engine's SeriesViewerScrollbarMode: public mirror of the engine SeriesViewerScrollbarMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesViewerScrollbarMode
    {
        None = 0,
        Fading = 1,
        FadeToLine = 2,
        Persistent = 3
    }
}
