// Stand-in for the chart engine's target of a toolbar (a chart that takes toolbar actions).
using System;

namespace Infragistics.Controls.Toolbar
{
    public interface IToolbarTarget
    {
        ToolActionInfo[] GetDesiredToolbarActions();
    }
}
