// Stand-in for the chart engine's handler of the LabelClick event of the pie chart wrapper.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void LabelClickEventHandler(object sender, LabelClickEventArgs e);
}
