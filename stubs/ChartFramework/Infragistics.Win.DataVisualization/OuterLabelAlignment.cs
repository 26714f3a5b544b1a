// Stand-in for the chart engine's OuterLabelAlignment: public mirror of the engine OuterLabelAlignment enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum OuterLabelAlignment
    {
        Left = 0,
        Right = 1
    }
}
