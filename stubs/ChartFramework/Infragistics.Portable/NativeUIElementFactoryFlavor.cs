// Stand-in for the chart engine's enum NativeUIElementFactoryFlavor: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIElementFactoryFlavor
    {
        None = 0,
        Default = 1
    }
}
