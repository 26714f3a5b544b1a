// Stand-in for the chart engine's SeriesViewerVerticalScrollbarPosition: public mirror of the engine SeriesViewerVerticalScrollbarPosition enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesViewerVerticalScrollbarPosition
    {
        Auto = 0,
        InsideLeft = 1,
        InsideRight = 2
    }
}
