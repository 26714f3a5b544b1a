// Stand-in for the chart engine's handler of the FormatLabel events of the ring series wrapper.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void FormatLabelHandler(object sender, FormatLabelEventArgs e);
}
