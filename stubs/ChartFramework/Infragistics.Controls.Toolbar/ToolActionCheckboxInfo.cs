// Stand-in for the chart engine's ToolActionCheckboxInfo: a toolbar action shown as a checkbox.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionCheckboxInfo : ToolActionInfo
    {
        public bool IsChecked { get; set; }
    }
}
