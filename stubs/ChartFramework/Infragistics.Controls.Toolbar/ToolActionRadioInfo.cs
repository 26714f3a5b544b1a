// Stand-in for the chart engine's ToolActionRadioInfo: a toolbar action shown as a radio button of a channel.
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionRadioInfo : ToolActionCheckboxInfo
    {
        public string Channel { get; set; }
    }
}
