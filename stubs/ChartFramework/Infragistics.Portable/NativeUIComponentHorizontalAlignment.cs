// Stand-in for the chart engine's enum NativeUIComponentHorizontalAlignment: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIComponentHorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3
    }
}
