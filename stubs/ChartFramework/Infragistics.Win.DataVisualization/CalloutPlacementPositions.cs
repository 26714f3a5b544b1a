// Stand-in for the chart engine's CalloutPlacementPositions enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CalloutPlacementPositions
    {
        Top,
        Left,
        Right,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
