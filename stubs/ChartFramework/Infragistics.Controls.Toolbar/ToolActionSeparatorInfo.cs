// Stand-in for the chart engine's ToolActionSeparatorInfo: a separator between toolbar actions.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionSeparatorInfo : ToolActionInfo
    {
        public bool IsGroupHeaderSeparator { get; set; }

        public double Size { get; set; }
    }
}
