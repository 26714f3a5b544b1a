// Stand-in for the chart engine's ToolActionLabelInfo: a toolbar action shown as a label.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionLabelInfo : ToolActionInfo
    {
    }
}
