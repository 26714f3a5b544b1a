// Stand-in for the chart engine's enum NativeUIComponentBuiltInType: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIComponentBuiltInType
    {
        External = 0,
        Content = 1,
        Button = 2,
        IconButton = 3,
        Icon = 4,
        Checkbox = 5,
        DropDown = 6,
        Renderer = 7
    }
}
