// Stand-in for the chart engine's DoughnutChartTooltipContentHandler delegate: gives the control shown as a doughnut slice tooltip.

namespace Infragistics.Win.DataVisualization
{
    public delegate System.Windows.Forms.Control DoughnutChartTooltipContentHandler(object sender, DoughnutChartTooltipContentEventArgs e);
}
