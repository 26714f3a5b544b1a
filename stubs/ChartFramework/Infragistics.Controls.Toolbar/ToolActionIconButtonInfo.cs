// Stand-in for the chart engine's ToolActionIconButtonInfo: a toolbar action shown as an icon button.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionIconButtonInfo : ToolActionInfo
    {
    }
}
