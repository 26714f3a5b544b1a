// Stand-in for the chart engine's rectangle helpers: centre, corners, distance, inflate, rotation and plottability of a Rect.
using System;

namespace Infragistics.Portable
{
    public static class RectUtil
    {
        public static Point GetCenter(Rect rect)
        {
            return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }

        public static Point GetTopLeft(Rect rect)
        {
            return new Point(rect.Left, rect.Top);
        }

        public static Size Size(Rect rect)
        {
            return new Size(rect.Width, rect.Height);
        }

        public static double GetDistanceSquared(Rect rect, Point point)
        {
            double dx = Math.Max(Math.Max(rect.Left - point.X, 0), point.X - rect.Right);
            double dy = Math.Max(Math.Max(rect.Top - point.Y, 0), point.Y - rect.Bottom);
            return dx * dx + dy * dy;
        }

        public static Rect Inflate(Rect rect, double amount)
        {
            if (rect.IsEmpty)
            {
                return rect;
            }

            double width = Math.Max(rect.Width + 2 * amount, 0);
            double height = Math.Max(rect.Height + 2 * amount, 0);
            return new Rect(rect.X - amount, rect.Y - amount, width, height);
        }

        public static Rect RotateAboutPoint(Rect rect, double centerX, double centerY, double angle)
        {
            if (rect.IsEmpty)
            {
                return rect;
            }

            double radians = angle * Math.PI / 180.0;
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            double minX = double.PositiveInfinity;
            double minY = double.PositiveInfinity;
            double maxX = double.NegativeInfinity;
            double maxY = double.NegativeInfinity;
            Point[] corners = { rect.TopLeft, rect.TopRight, rect.BottomLeft, rect.BottomRight };
            foreach (Point p in corners)
            {
                double x = centerX + (p.X - centerX) * cos - (p.Y - centerY) * sin;
                double y = centerY + (p.X - centerX) * sin + (p.Y - centerY) * cos;
                minX = Math.Min(minX, x);
                minY = Math.Min(minY, y);
                maxX = Math.Max(maxX, x);
                maxY = Math.Max(maxY, y);
            }

            return new Rect(minX, minY, maxX - minX, maxY - minY);
        }

        public static bool IsPlottable(this Rect rect)
        {
            return !rect.IsEmpty && !double.IsNaN(rect.X) && !double.IsNaN(rect.Y) && !double.IsNaN(rect.Width) && !double.IsNaN(rect.Height)
                && !double.IsInfinity(rect.X) && !double.IsInfinity(rect.Y) && !double.IsInfinity(rect.Width) && !double.IsInfinity(rect.Height);
        }
    }
}
