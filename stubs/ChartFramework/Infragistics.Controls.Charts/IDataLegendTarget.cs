// Stand-in for the chart engine's chart that data legends attach to.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IDataLegendTarget
    {
        IDataLegendSeries[] GetDataLegendSeries();

        void AttachDataLegend(IDataLegend legend);

        void DetachDataLegend(IDataLegend legend);
    }
}
