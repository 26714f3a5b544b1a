// Stand-in for the chart engine's indicator display type, public mirror of the internal chart enum.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum IndicatorDisplayType
    {
        Line,
        Area,
        Column
    }
}
