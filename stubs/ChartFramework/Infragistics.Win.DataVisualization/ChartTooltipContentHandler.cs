// Stand-in for the chart engine's ChartTooltipContentHandler delegate: gives the control shown as a series tooltip.

namespace Infragistics.Win.DataVisualization
{
    public delegate System.Windows.Forms.Control ChartTooltipContentHandler(object sender, ChartTooltipContentEventArgs e);
}
