// Stand-in for the chart engine's DataTooltipGroupedPositionY enumeration: where grouped data tooltips sit vertically (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataTooltipGroupedPositionY
    {
        Auto,
        CursorLevel,
        ChartAbsolute,
        PinTop,
        PinMiddle,
        PinBottom,
        TrackTop,
        TrackMiddle,
        TrackBottom,
        SnapTopEdgeTop,
        SnapTopEdgeMiddle,
        SnapTopEdgeBottom,
        SnapBottomEdgeTop,
        SnapBottomEdgeMiddle,
        SnapBottomEdgeBottom,
        SnapTop,
        SnapMiddle,
        SnapBottom
    }
}
