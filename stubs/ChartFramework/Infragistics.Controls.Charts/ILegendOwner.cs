// Stand-in for the chart engine's owner of a legend (a chart).
using System;

namespace Infragistics.Controls.Charts
{
    public interface ILegendOwner
    {
        string Name { get; }
    }
}
