// Stand-in for the chart engine's ConsolidatedItemsPosition enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum ConsolidatedItemsPosition
    {
        Minimum,
        Maximum,
        Median,
        RelativeMinimum,
        RelativeMaximum
    }
}
