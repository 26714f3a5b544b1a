// Stand-in for the chart engine's TextTrimming: how text that does not fit is cut.
namespace Infragistics.Portable.Components.UI
{
    public enum TextTrimming
    {
        None,
        CharacterEllipsis,
        WordEllipsis
    }
}
