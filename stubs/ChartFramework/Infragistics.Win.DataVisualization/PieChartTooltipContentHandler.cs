// Stand-in for the chart engine's PieChartTooltipContentHandler delegate: lets a handler replace a pie chart tooltip's content.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void PieChartTooltipContentHandler(object sender, PieChartTooltipContentEventArgs args);
}
