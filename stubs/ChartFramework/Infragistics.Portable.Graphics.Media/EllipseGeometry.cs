// Stand-in for the chart engine's geometry of an ellipse given by its centre and radii.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class EllipseGeometry : Geometry
    {
        public EllipseGeometry()
        {
        }

        public Point Center { get; set; }

        public double RadiusX { get; set; }

        public double RadiusY { get; set; }
    }
}
