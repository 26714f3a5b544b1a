// Stand-in for the chart engine's SeriesViewerHorizontalScrollbarPosition: public mirror of the engine SeriesViewerHorizontalScrollbarPosition enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesViewerHorizontalScrollbarPosition
    {
        Auto = 0,
        InsideBottom = 1,
        InsideTop = 2
    }
}
