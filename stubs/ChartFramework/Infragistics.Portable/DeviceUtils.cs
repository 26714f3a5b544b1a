// Stand-in for the chart engine's device helpers: device-independent units to pixels and the pixel scaling ratio's bounds.
using System;

namespace Infragistics.Portable
{
    public static class DeviceUtils
    {
        // The Windows Forms charts draw at one device-independent unit per pixel.
        public static double ToPixelUnits(double value)
        {
            return value;
        }

        // Keeps a pixel scaling ratio within 1 and 4; an unset ratio (NaN) stays unset.
        public static double ClampPixelScalingRatio(double ratio)
        {
            if (double.IsNaN(ratio))
            {
                return double.NaN;
            }
            return Math.Max(1.0, Math.Min(4.0, ratio));
        }
    }
}
