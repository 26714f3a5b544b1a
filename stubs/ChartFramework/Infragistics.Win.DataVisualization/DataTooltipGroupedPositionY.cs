// Stand-in for the chart engine's DataTooltipGroupedPositionY enumeration: where grouped data tooltips sit vertically (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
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
