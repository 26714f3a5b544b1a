// Stand-in for the chart engine's SeriesHighlightingMode: public mirror of the engine SeriesHighlightingMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum SeriesHighlightingMode
    {
        Auto = 0,
        None = 1,
        BrightenSpecific = 2,
        Brighten = 3,
        FadeOthersSpecific = 4,
        FadeOthers = 5
    }
}
