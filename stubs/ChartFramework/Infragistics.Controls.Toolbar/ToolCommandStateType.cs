// Stand-in for the chart engine's ToolCommandStateType: which state of a toolbar command changed.
namespace Infragistics.Controls.Toolbar
{
    public enum ToolCommandStateType
    {
        IsChecked
    }
}
