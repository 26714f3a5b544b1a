// Stand-in for the chart engine's geometry of one straight line from StartPoint to EndPoint.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class LineGeometry : Geometry
    {
        public LineGeometry()
        {
        }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }
    }
}
