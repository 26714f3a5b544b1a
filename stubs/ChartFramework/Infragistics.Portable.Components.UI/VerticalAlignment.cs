// Stand-in for the chart engine's VerticalAlignment: the vertical alignment of an element.
namespace Infragistics.Portable.Components.UI
{
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }
}
