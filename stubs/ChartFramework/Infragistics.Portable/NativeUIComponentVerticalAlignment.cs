// Stand-in for the chart engine's enum NativeUIComponentVerticalAlignment: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIComponentVerticalAlignment
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
        Stretch = 3
    }
}
