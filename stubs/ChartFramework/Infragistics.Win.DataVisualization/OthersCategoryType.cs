// Stand-in for the chart engine's OthersCategoryType: public mirror of the engine OthersCategoryType enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum OthersCategoryType
    {
        Number = 0,
        Percent = 1
    }
}
