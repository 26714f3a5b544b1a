// Stand-in for the chart engine's line shape from (X1, Y1) to (X2, Y2).
using System;

namespace Infragistics.Portable.Graphics.Shapes
{
    public class Line : Shape
    {
        public double X1 { get; set; }

        public double Y1 { get; set; }

        public double X2 { get; set; }

        public double Y2 { get; set; }
    }
}
