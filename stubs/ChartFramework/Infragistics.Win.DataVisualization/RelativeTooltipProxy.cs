// Stand-in for the chart engine's relative tooltip proxy: the composite content that holds a chart's tooltips next to the chart control.
using System;

namespace Infragistics.Win.DataVisualization
{
    internal class RelativeTooltipProxy : Infragistics.Portable.CompositeCustomContent
    {
        public RelativeTooltipProxy(SeriesViewer owner)
        {
            this.Owner = owner;
        }

        public SeriesViewer Owner { get; private set; }
    }
}
