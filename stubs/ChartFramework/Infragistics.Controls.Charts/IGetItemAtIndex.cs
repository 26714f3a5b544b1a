// Stand-in for the chart engine's source that gives the item at an index.
using System;

namespace Infragistics.Controls.Charts
{
    public interface IGetItemAtIndex
    {
        object GetItemAtIndex(int index);
    }
}
