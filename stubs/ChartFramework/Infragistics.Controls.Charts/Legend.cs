// Stand-in for the chart engine's legend that shows one item per series.
using System;

namespace Infragistics.Controls.Charts
{
    internal class Legend : LegendBase
    {
        public Legend()
        {
        }

        internal override Infragistics.Win.DataVisualization.LegendBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltraLegend(this);
        }

        internal override LegendBaseView CreateView()
        {
            return new LegendView(this);
        }
    }
}
