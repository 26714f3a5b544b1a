// Stand-in for the chart engine's enum NativeUIDisplayDensity: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIDisplayDensity
    {
        Auto = 0,
        Minimal = 1,
        Compact = 2,
        Cosy = 3,
        Comfortable = 4
    }
}
