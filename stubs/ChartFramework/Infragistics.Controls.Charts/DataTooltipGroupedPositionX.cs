// Stand-in for the chart engine's DataTooltipGroupedPositionX enumeration: where grouped data tooltips sit horizontally.
namespace Infragistics.Controls.Charts
{
    internal enum DataTooltipGroupedPositionX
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
