// Stand-in for the chart engine's AxisRangeChangedEventHandler delegate: handles an axis range change.

namespace Infragistics.Win.DataVisualization
{
    public delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);
}
