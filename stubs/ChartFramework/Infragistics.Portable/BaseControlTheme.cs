// Stand-in for the chart engine's BaseControlTheme: the base theme a native control is drawn with.
namespace Infragistics.Portable
{
    public enum BaseControlTheme
    {
        Default,
        Light,
        Dark
    }
}
