// Stand-in for the chart engine's DataTooltipGroupedPositionX enumeration: where grouped data tooltips sit horizontally (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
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
