// Stand-in for the chart engine's legend empty values mode, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum LegendEmptyValuesMode
    {
        AlwaysHidden,
        AlwaysVisible,
        ShowWhenNoOthersCategory
    }
}
