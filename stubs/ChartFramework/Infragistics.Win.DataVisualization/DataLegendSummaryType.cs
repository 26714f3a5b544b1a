// Stand-in for the chart engine's DataLegendSummaryType enumeration: the summary a data legend computes (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataLegendSummaryType
    {
        Auto,
        Total,
        Average,
        Min,
        Max,
        None
    }
}
