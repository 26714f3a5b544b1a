// Stand-in for the chart engine's ToolCommandArgument: a named value passed with a toolbar command.
namespace Infragistics.Controls.Toolbar
{
    public class ToolCommandArgument
    {
        public string ArgumentName { get; set; }

        public object Value { get; set; }
    }
}
