// Stand-in for the chart engine's handler that lets a listener replace a funnel chart tooltip's content.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void FunnelChartTooltipContentHandler(object sender, FunnelChartTooltipContentEventArgs args);
}
