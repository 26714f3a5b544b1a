// Stand-in for the chart engine's rectangle shape: a rectangle with optional rounded corners.
using System;

namespace Infragistics.Portable.Graphics.Shapes
{
    public class Rectangle : Shape
    {
        public double RadiusX { get; set; }

        public double RadiusY { get; set; }
    }
}
