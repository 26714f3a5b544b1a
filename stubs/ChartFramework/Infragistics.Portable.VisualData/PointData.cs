// Stand-in for the chart engine's PointData: a point in exported visual data.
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
    public class PointData
    {
        public PointData()
        {
        }

        public PointData(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public static PointData FromPoint(Point point)
        {
            return point == null ? new PointData(double.NaN, double.NaN) : new PointData(point.X, point.Y);
        }

        public string Serialize()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{ x: {0}, y: {1} }}", this.X, this.Y);
        }
    }
}
