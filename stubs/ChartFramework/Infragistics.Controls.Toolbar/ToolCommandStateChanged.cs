// Stand-in for the chart engine's ToolCommandStateChanged: the new state of a toolbar command, pushed to listeners.
namespace Infragistics.Controls.Toolbar
{
    public class ToolCommandStateChanged
    {
        public string CommandId { get; set; }

        public ToolCommandStateType StateType { get; set; }

        public object State { get; set; }
    }
}
