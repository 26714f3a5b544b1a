// Stand-in for the chart engine's enum NativeUIButtonDisplayType: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIButtonDisplayType
    {
        Flat = 0,
        Raised = 1,
        Outlined = 2,
        Fab = 3,
        Icon = 4
    }
}
