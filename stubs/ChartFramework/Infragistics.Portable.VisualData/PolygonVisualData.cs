// Stand-in for the chart engine's PolygonVisualData: an exported polygon shape.
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Portable.VisualData
{
    public class PolygonVisualData : PrimitiveVisualData
    {
        public PolygonVisualData(string name, Polygon polygon)
            : base(name)
        {
            this.Points = new List<Point>(polygon != null ? (IEnumerable<Point>)polygon.Points : new Point[0]);
        }

        public List<Point> Points { get; private set; }

        public override string Type
        {
            get { return "Polygon"; }
        }
    }
}
