// Stand-in for the chart engine's DataToolTipLayerGroupingMode enumeration: how a data tooltip layer groups series (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataToolTipLayerGroupingMode
    {
        Auto,
        Grouped,
        Individual,
        Never
    }
}
