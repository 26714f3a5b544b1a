// Stand-in for the chart engine's rectangle geometry: a geometry of one rectangle.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class RectangleGeometry : Geometry
    {
        public RectangleGeometry()
        {
        }

        public RectangleGeometry(Infragistics.Portable.Rect rect)
        {
            this.Rect = rect;
        }

        public Infragistics.Portable.Rect Rect { get; set; }

        public double RadiusX { get; set; }

        public double RadiusY { get; set; }
    }
}
