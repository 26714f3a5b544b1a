// Stand-in for the chart engine's DataTooltipGroupedPositionX enumeration: where grouped data tooltips sit horizontally (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataTooltipGroupedPositionX
    {
        Auto,
        CursorLeft,
        ChartAbsolute,
        PinLeft,
        PinMiddle,
        PinRight,
        TrackLeft,
        TrackMiddle,
        TrackRight,
        SnapLeftEdgeLeft,
        SnapLeftEdgeMiddle,
        SnapLeftEdgeRight,
        SnapRightEdgeLeft,
        SnapRightEdgeMiddle,
        SnapRightEdgeRight,
        SnapLeft,
        SnapMiddle,
        SnapRight
    }
}
