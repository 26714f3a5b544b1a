// Stand-in for the chart engine's DataSeriesIntent enumeration: what a member of a data series is used for.
namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public enum DataSeriesIntent
    {
        DontCare,
        PrimaryValues,
        XAxisValue,
        YAxisValue,
        GroupBy,
        SeriesTitle
    }
}
