// Stand-in for the chart engine's StandardLegendItems enum: which standard legend item template to use.
using System;

namespace Infragistics.Controls.Charts
{
    internal enum StandardLegendItems
    {
        Default = 0,
        Discrete = 1
    }
}
