// Stand-in for the chart engine's AxisTitlePosition enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum AxisTitlePosition
    {
        Auto,
        Left,
        Right,
        Top,
        Bottom
    }
}
