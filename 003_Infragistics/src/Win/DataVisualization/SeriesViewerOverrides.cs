/*
 * Converts the normalized WindowRect into a pixel rectangle on the viewport, returning
 * Rectangle.Empty when the window is exactly unzoomed.
 */
using Rectangle = System.Drawing.RectangleF;
namespace Infragistics.Win.DataVisualization
{
    public partial class SeriesViewer
    {
        internal override System.Drawing.Rectangle GetZoomedRectangle()
        {
            Rectangle windowRect = this.WindowRect;
            if (windowRect.X == 0.0 && windowRect.Y == 0.0 && windowRect.Width == 1.0 && windowRect.Height == 1.0)
                return System.Drawing.Rectangle.Empty;

            Rectangle viewportRect = this.ViewportRect;
            // Scales by the viewport size only, so the result is relative to the viewport's
            // origin, and Truncate drops fractions. Example: window (0.25, 0, 0.5, 1) on an
            // 800×600 viewport gives (200, 0, 400, 600).
            return System.Drawing.Rectangle.Truncate(new Rectangle(windowRect.X * viewportRect.Width,
                                 windowRect.Y * viewportRect.Height,
                                 windowRect.Width * viewportRect.Width,
                                 windowRect.Height * viewportRect.Height));
        }
    }
}
