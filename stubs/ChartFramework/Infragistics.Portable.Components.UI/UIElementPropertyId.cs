// Stand-in for the chart engine's UIElementPropertyId: the id of a native UI element property.
namespace Infragistics.Portable.Components.UI
{
    public enum UIElementPropertyId
    {
        Left,
        Top,
        Width,
        Height,
        Visibility,
        Opacity,
        Transform,
        Margin,
        Padding,
        BackgroundColor,
        BorderColor,
        BorderWidth,
        BorderRadius,
        Color,
        Cursor,
        Fill,
        FontSize,
        IsHitTestVisible,
        Stroke,
        StrokeDashArray,
        StrokeDashOffset,
        StrokeWidth
    }
}
