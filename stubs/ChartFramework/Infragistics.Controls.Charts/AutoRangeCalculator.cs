// Stand-in for the chart engine's AutoRangeCalculator: widens a data range to round axis limits (round steps, or whole powers on a logarithmic axis).
using System;

namespace Infragistics.Controls.Charts
{
    internal static class AutoRangeCalculator
    {
        public static void CalculateRange(Axis target, double minimumValue, double maximumValue, bool isLogarithmic, double logarithmBase, out double actualMinimumValue, out double actualMaximumValue)
        {
            if (double.IsNaN(minimumValue) || double.IsNaN(maximumValue) || double.IsInfinity(minimumValue) || double.IsInfinity(maximumValue))
            {
                actualMinimumValue = isLogarithmic ? 1.0 : 0.0;
                actualMaximumValue = isLogarithmic ? 10.0 : 10.0;
                return;
            }
            if (minimumValue > maximumValue)
            {
                double swap = minimumValue;
                minimumValue = maximumValue;
                maximumValue = swap;
            }
            if (isLogarithmic)
            {
                double b = logarithmBase > 1.0 ? logarithmBase : 10.0;
                double low = minimumValue > 0.0 ? minimumValue : 1.0;
                double high = maximumValue > low ? maximumValue : low * b;
                actualMinimumValue = Math.Pow(b, Math.Floor(Math.Log(low, b)));
                actualMaximumValue = Math.Pow(b, Math.Ceiling(Math.Log(high, b)));
                if (actualMaximumValue <= actualMinimumValue)
                {
                    actualMaximumValue = actualMinimumValue * b;
                }
                return;
            }
            if (minimumValue == maximumValue)
            {
                double pad = minimumValue == 0.0 ? 1.0 : Math.Abs(minimumValue) * 0.1;
                minimumValue -= pad;
                maximumValue += pad;
            }
            double step = NiceStep((maximumValue - minimumValue) / 10.0);
            actualMinimumValue = Math.Floor(minimumValue / step) * step;
            actualMaximumValue = Math.Ceiling(maximumValue / step) * step;
        }

        // The smallest of 1, 2, 5 times a power of ten that is not below value.
        private static double NiceStep(double value)
        {
            double power = Math.Pow(10.0, Math.Floor(Math.Log10(value)));
            double fraction = value / power;
            double nice = fraction <= 1.0 ? 1.0 : fraction <= 2.0 ? 2.0 : fraction <= 5.0 ? 5.0 : 10.0;
            return nice * power;
        }
    }
}
