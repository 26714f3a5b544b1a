// Stand-in for the chart engine's ToolActionGroupHeaderInfo: the header of a group of toolbar actions.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionGroupHeaderInfo : ToolActionInfo
    {
    }
}
