// Stand-in for the chart engine's NumericScaleMode: public mirror of the engine NumericScaleMode enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum NumericScaleMode
    {
        Linear = 0,
        Logarithmic = 1
    }
}
