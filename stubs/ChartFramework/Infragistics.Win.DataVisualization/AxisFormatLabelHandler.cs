// Stand-in for the chart engine's AxisFormatLabelHandler delegate: formats an axis label from its label info.

namespace Infragistics.Win.DataVisualization
{
    public delegate string AxisFormatLabelHandler(AxisLabelInfo info);
}
