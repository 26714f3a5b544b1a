// Stand-in for the chart engine's enum NativeUICursor: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUICursor
    {
        Default = 0,
        Pointer = 1,
        Text = 2,
        Move = 3,
        Wait = 4
    }
}
