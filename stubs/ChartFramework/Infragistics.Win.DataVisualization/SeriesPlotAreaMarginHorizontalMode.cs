// Stand-in for the chart engine's SeriesPlotAreaMarginHorizontalMode: public mirror of the engine SeriesPlotAreaMarginHorizontalMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesPlotAreaMarginHorizontalMode
    {
        Auto = 0,
        LeftMarginRightMargin = 1,
        LeftBufferRightBuffer = 2,
        LeftMarginRightBuffer = 3,
        LeftBufferRightMargin = 4,
        None = 5
    }
}
