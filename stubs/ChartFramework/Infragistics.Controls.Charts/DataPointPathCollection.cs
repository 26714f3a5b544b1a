// Stand-in for the chart engine's DataPointPathCollection: the point paths of an axis's lines (axis line, major and minor lines).
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class DataPointPathCollection : List<List<Point>>
    {
    }
}
