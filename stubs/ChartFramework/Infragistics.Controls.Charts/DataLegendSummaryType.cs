// Stand-in for the chart engine's DataLegendSummaryType enumeration: the summary a data legend computes.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendSummaryType
    {
        Auto,
        Total,
        Average,
        Min,
        Max,
        None
    }
}
