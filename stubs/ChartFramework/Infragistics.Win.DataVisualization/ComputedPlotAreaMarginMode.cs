// Stand-in for the chart engine's ComputedPlotAreaMarginMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum ComputedPlotAreaMarginMode
    {
        Auto,
        Series,
        None
    }
}
