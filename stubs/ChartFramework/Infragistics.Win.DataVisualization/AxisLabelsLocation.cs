// Stand-in for the chart engine's AxisLabelsLocation enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum AxisLabelsLocation
    {
        OutsideTop,
        OutsideBottom,
        OutsideLeft,
        OutsideRight,
        InsideTop,
        InsideBottom,
        InsideLeft,
        InsideRight
    }
}
