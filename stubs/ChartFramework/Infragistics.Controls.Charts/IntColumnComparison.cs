// Stand-in for the chart engine's comparison of two item indexes of a column.
using System;

namespace Infragistics.Controls.Charts
{
    public delegate int IntColumnComparison(int x, int y);
}
