// Stand-in for the chart engine's brush that blends colour stops along a line.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class LinearGradientBrush : Brush
    {
        public LinearGradientBrush()
        {
            this.GradientStops = new GradientStop[0];
            this.EndY = 1.0;
        }

        public GradientStop[] GradientStops { get; set; }

        public bool UseCustomDirection { get; set; }

        public double StartX { get; set; }

        public double StartY { get; set; }

        public double EndX { get; set; }

        public double EndY { get; set; }

        public override bool IsGradient
        {
            get { return true; }
        }

        public override Brush Clone()
        {
            LinearGradientBrush clone = (LinearGradientBrush)base.Clone();
            clone.GradientStops = (GradientStop[])this.GradientStops.Clone();
            return clone;
        }
    }
}
