// Stand-in for the chart engine's Visibility: whether an element is shown.
namespace Infragistics.Portable.Components.UI
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}
