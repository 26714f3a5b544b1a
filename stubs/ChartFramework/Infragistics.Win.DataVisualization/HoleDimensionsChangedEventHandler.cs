// Stand-in for the chart engine's handler of the doughnut chart wrapper's HoleDimensionsChanged event.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);
}
