// Stand-in for the chart engine's scale transform: a scaling around a centre point.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class ScaleTransform : Transform
    {
        public ScaleTransform()
        {
            this.ScaleX = 1;
            this.ScaleY = 1;
        }

        public double ScaleX { get; set; }

        public double ScaleY { get; set; }

        public double CenterX { get; set; }

        public double CenterY { get; set; }
    }
}
