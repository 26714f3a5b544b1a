// Stand-in for the chart engine's legend that takes the per-item legend entries a series builds.
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{

    internal interface IChartItemLegend
    {
        void CreateLegendItemsInsert(List<UIElement> legendItems, RingSeriesBase series);
    }
}
