// Stand-in for the chart engine's ToolActionIconMenuInfo: a toolbar action shown as an icon opening a menu.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionIconMenuInfo : ToolActionInfo
    {
    }
}
