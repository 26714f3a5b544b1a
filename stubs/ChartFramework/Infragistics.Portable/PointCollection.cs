// Stand-in for the chart engine's point collection: an ordered list of Points.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Portable
{
    public class PointCollection : Collection<Point>
    {
        public PointCollection()
        {
        }

        public PointCollection(IEnumerable<Point> points)
        {
            if (points != null)
            {
                foreach (Point p in points)
                {
                    this.Add(p);
                }
            }
        }
    }
}
