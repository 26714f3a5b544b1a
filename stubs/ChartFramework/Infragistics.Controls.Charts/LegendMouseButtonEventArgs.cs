// Stand-in for the chart engine's arguments of a pointer button event on a legend item.
using System;

namespace Infragistics.Controls.Charts
{
    internal class LegendMouseButtonEventArgs : LegendMouseEventArgs
    {
        public LegendMouseButtonEventArgs()
        {
        }

        public bool Handled { get; set; }

        internal override object CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataChartLegendMouseButtonEventArgs(this);
        }
    }
}
