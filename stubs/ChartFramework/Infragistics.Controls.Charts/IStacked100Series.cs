// Stand-in for the chart engine's marker of a 100% stacked series.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IStacked100Series
    {
    }
}
