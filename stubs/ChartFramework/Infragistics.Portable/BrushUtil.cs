// Stand-in for the chart engine's brush helpers: brushes made from colours, lightened, saturated, faded or blended.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    public static class BrushUtil
    {
        public static Brush FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Brush { Color = Color.FromArgb(a, r, g, b) };
        }

        public static Brush GetLightened(Brush brush, double amount)
        {
            if (brush == null)
            {
                return null;
            }
            return new Brush { Color = ColorUtil.GetLightened(brush.Color, amount) };
        }

        public static Brush GetSaturated(Brush brush, double amount)
        {
            if (brush == null)
            {
                return null;
            }
            return new Brush { Color = ColorUtil.GetSaturated(brush.Color, amount) };
        }

        public static Brush ModifyOpacity(Brush brush, double opacity)
        {
            if (brush == null)
            {
                return null;
            }
            return new Brush { Color = ColorUtil.AdjustOpacity(brush.Color, (float)opacity) };
        }

        public static Brush ToGrayscale(Brush brush)
        {
            if (brush == null)
            {
                return null;
            }
            return new Brush { Color = ColorUtil.ToGrayscale(brush.Color) };
        }

        public static Brush GetInterpolation(Brush min, double p, Brush max, InterpolationMode mode)
        {
            if (min == null)
            {
                return max;
            }
            if (max == null)
            {
                return min;
            }
            return new Brush { Color = ColorUtil.GetInterpolation(min.Color, p, max.Color) };
        }
    }
}
