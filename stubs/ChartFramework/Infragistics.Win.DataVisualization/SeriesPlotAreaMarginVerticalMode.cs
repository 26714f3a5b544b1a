// Stand-in for the chart engine's SeriesPlotAreaMarginVerticalMode: public mirror of the engine SeriesPlotAreaMarginVerticalMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesPlotAreaMarginVerticalMode
    {
        Auto = 0,
        BottomMarginTopMargin = 1,
        BottomBufferTopBuffer = 2,
        BottomMarginTopBuffer = 3,
        BottomBufferTopMargin = 4,
        None = 5
    }
}
