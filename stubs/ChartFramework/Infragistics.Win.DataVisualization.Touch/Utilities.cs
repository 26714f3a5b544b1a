// Stand-in for the chart engine's touch Utilities: converts GDI points of touch messages to chart points.
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization.Touch
{
    internal static class Utilities
    {
        public static Point FromGdiPoint(System.Drawing.Point point)
        {
            return new Point(point.X, point.Y);
        }
    }
}
