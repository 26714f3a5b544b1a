// Stand-in for the chart engine's kind of change reported for a chart's items source.
using System;

namespace Infragistics.Controls.Charts
{
    public enum ItemsSourceAction
    {
        Reset,
        Insert,
        Remove,
        Replace,
        Change
    }
}
