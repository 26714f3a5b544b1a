// Stand-in for the chart engine's ToolCommand: a command a toolbar sends to its target, with its arguments.
using System.Collections.Generic;

namespace Infragistics.Controls.Toolbar
{
    public class ToolCommand
    {
        private readonly List<ToolCommandArgument> _argumentsList = new List<ToolCommandArgument>();

        public string CommandId { get; set; }

        public List<ToolCommandArgument> ArgumentsList
        {
            get { return _argumentsList; }
        }
    }
}
