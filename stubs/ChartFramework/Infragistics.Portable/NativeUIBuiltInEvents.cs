// Stand-in for the chart engine's enum NativeUIBuiltInEvents: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIBuiltInEvents
    {
        Clicked,
        Change,
        SelectedValueChanged,
        GotFocus,
        LostFocus,
        MouseEnter,
        MouseLeave
    }
}
