// Stand-in for the chart engine's ViewportUtils: maps unit (window) coordinates to viewport pixels and back.
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal static class ViewportUtils
    {
        // x in the unit space of the whole chart -> pixel x in the viewport showing the window.
        public static double TransformXToViewport(double x, Rect windowRect, Rect viewportRect)
        {
            return viewportRect.Left + viewportRect.Width * (x - windowRect.Left) / windowRect.Width;
        }

        public static double TransformYToViewport(double y, Rect windowRect, Rect viewportRect)
        {
            return viewportRect.Top + viewportRect.Height * (y - windowRect.Top) / windowRect.Height;
        }

        public static double TransformXToViewportLength(double x, Rect windowRect, Rect viewportRect)
        {
            return x * viewportRect.Width / windowRect.Width;
        }

        public static double TransformYToViewportLength(double y, Rect windowRect, Rect viewportRect)
        {
            return y * viewportRect.Height / windowRect.Height;
        }

        public static double TransformXFromViewportLength(double x, Rect windowRect, Rect viewportRect)
        {
            return x * windowRect.Width / viewportRect.Width;
        }
    }
}
