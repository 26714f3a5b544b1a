// Stand-in for the chart engine's legend that holds the items of the series it shows.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IChartLegend
    {
        void AddChildInOrder(object legendItem, ILegendSeries series);

        bool ContainsChild(object child);

        void RemoveChild(object child);
    }
}
