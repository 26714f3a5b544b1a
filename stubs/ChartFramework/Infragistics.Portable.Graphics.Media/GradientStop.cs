// Stand-in for the chart engine's colour stop of a gradient brush.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class GradientStop
    {
        public GradientStop()
        {
        }

        public GradientStop(Color color, double offset)
        {
            this.Color = color;
            this.Offset = offset;
        }

        public Color Color { get; set; }

        public double Offset { get; set; }
    }
}
