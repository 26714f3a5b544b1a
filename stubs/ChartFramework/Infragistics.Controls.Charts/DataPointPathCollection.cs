// Stand-in for the chart engine's DataPointPathCollection: the drawing style and point paths of one kind of axis line (axis line, major or minor lines).
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class DataPointPathCollection : PathRenderingInfo
    {
        private readonly List<List<Point>> _paths = new List<List<Point>>();

        public List<List<Point>> Paths
        {
            get { return this._paths; }
        }
    }
}
