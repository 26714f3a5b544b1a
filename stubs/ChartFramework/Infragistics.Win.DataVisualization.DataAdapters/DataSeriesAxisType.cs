// Stand-in for the chart engine's DataSeriesAxisType enumeration: the kind of axis a data series suggests.
namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public enum DataSeriesAxisType
    {
        Linear,
        Logarithmic,
        Category,
        Time
    }
}
