// Stand-in for the chart engine's position of an axis label as the label panel arranges it.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IAxisLabelPosition
    {
        double Value { get; set; }
    }
}
