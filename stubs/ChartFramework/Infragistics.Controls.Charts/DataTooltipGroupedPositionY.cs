// Stand-in for the chart engine's DataTooltipGroupedPositionY enumeration: where grouped data tooltips sit vertically.
namespace Infragistics.Controls.Charts
{
    internal enum DataTooltipGroupedPositionY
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
