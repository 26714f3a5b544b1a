// Stand-in for the chart engine's StackedSeriesCreatedEventHandler: StackedSeriesCreatedEventHandler delegate of the stacked series wrapper.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);
}
