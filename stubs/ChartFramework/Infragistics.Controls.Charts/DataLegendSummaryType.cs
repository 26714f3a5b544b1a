// Stand-in for the chart engine's DataLegendSummaryType enumeration: the summary a data legend computes (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataLegendSummaryType
    {
        Auto,
        Total,
        Average,
        Min,
        Max,
        None,
        Custom
    }
}
