// Stand-in for the chart engine's PolyLineVisualData: an exported polyline shape.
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
    public class PolyLineVisualData : PrimitiveVisualData
    {
        public PolyLineVisualData(string name, Polyline polyline)
            : base(name)
        {
            this.Points = new List<Point>(polyline != null ? (IEnumerable<Point>)polyline.Points : new Point[0]);
        }

        public List<Point> Points { get; private set; }

        public override string Type
        {
            get { return "Polyline"; }
        }
    }
}
