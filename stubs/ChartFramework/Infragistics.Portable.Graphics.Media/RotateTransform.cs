// Stand-in for the chart engine's rotate transform: a rotation by an angle around a centre point.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class RotateTransform : Transform
    {
        public RotateTransform()
        {
        }

        public RotateTransform(double angle)
        {
            this.Angle = angle;
        }

        public double Angle { get; set; }

        public double CenterX { get; set; }

        public double CenterY { get; set; }
    }
}
