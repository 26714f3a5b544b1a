// Stand-in for the chart engine's math helpers: clamping, plottability, array sums and minimal-decimal number text.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Portable
{
    public static class MathUtil
    {
        public static double Clamp(double value, double minimum, double maximum)
        {
            return Math.Min(maximum, Math.Max(minimum, value));
        }

        public static bool IsPlotable(double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        public static double SumArray(IList<double> values)
        {
            double sum = 0;
            if (values != null)
            {
                foreach (double v in values)
                {
                    sum += v;
                }
            }

            return sum;
        }

        public static double AverageArray(IList<double> values)
        {
            if (values == null || values.Count == 0)
            {
                return double.NaN;
            }

            return SumArray(values) / values.Count;
        }

        public static double MinArray(IList<double> values)
        {
            double min = double.NaN;
            if (values != null)
            {
                foreach (double v in values)
                {
                    if (double.IsNaN(min) || v < min)
                    {
                        min = v;
                    }
                }
            }

            return min;
        }

        public static double MaxArray(IList<double> values)
        {
            double max = double.NaN;
            if (values != null)
            {
                foreach (double v in values)
                {
                    if (double.IsNaN(max) || v > max)
                    {
                        max = v;
                    }
                }
            }

            return max;
        }

        public static float LineSegmentToAngle(float x1, float y1, float x2, float y2)
        {
            return (float)(Math.Atan2(y2 - y1, x2 - x1) * 180.0 / Math.PI);
        }

        public static string NumberToMinDecimalsString(double value)
        {
            return value.ToString("0.##########", CultureInfo.CurrentCulture);
        }
    }
}
