// Stand-in for the chart engine's kind of change a fast items source reports.
using System;

namespace Infragistics.Portable
{
    public enum FastItemsSourceEventAction
    {
        Reset,
        Insert,
        Remove,
        Replace,
        Change,
        Add,
        ItemAdded,
        ItemDeleted,
        ItemsReplaced,
        PropertyChanged
    }
}
