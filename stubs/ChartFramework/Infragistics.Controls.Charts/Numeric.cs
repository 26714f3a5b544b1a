// Stand-in for the chart engine's numeric helpers of the engine: builds a smooth (cubic) spline path through sampled points.
using System;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal static class Numeric
    {
        public static PathFigureCollection Spline2D(int count, Func<int, double> x, Func<int, double> y, double stiffness)
        {
            PathFigureCollection figures = new PathFigureCollection();
            if (count < 1)
            {
                return figures;
            }

            PathFigure figure = new PathFigure();
            figure.StartPoint = new Point(x(0), y(0));
            PolyBezierSegment segment = new PolyBezierSegment();
            for (int i = 0; i < count - 1; i++)
            {
                double x0 = x(Math.Max(i - 1, 0));
                double y0 = y(Math.Max(i - 1, 0));
                double x1 = x(i);
                double y1 = y(i);
                double x2 = x(i + 1);
                double y2 = y(i + 1);
                double x3 = x(Math.Min(i + 2, count - 1));
                double y3 = y(Math.Min(i + 2, count - 1));
                double k = stiffness / 3.0;
                segment.Points.Add(new Point(x1 + (x2 - x0) * k, y1 + (y2 - y0) * k));
                segment.Points.Add(new Point(x2 - (x3 - x1) * k, y2 - (y3 - y1) * k));
                segment.Points.Add(new Point(x2, y2));
            }

            figure.Segments.Add(segment);
            figures.Add(figure);
            return figures;
        }
    }
}
