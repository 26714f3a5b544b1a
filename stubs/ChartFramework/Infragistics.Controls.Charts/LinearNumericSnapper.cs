// Stand-in for the chart engine's picker of a round tick interval (1, 2 or 5 times a power of ten) for a numeric axis range.
using System;

namespace Infragistics.Controls.Charts
{

    internal class LinearNumericSnapper
    {
        public LinearNumericSnapper(double visibleMinimum, double visibleMaximum, double resolution, double heuristicResolution)
            : this(visibleMinimum, visibleMaximum, resolution, 0, heuristicResolution)
        {
        }

        public LinearNumericSnapper(double visibleMinimum, double visibleMaximum, double resolution, int minTicks, double heuristicResolution)
        {
            double range = Math.Abs(visibleMaximum - visibleMinimum);
            double pixelsPerTick = heuristicResolution > 0 && !double.IsNaN(heuristicResolution) ? heuristicResolution : 60;
            double ticks = resolution > 0 && !double.IsNaN(resolution) ? Math.Floor(resolution / pixelsPerTick) : 10;
            ticks = Math.Max(Math.Max(ticks, minTicks), 1);
            if (range == 0 || double.IsNaN(range) || double.IsInfinity(range))
            {
                this.Interval = 1;
                this.MinorCount = 0;
                return;
            }
            double raw = range / ticks;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double mantissa = raw / power;
            double nice;
            if (mantissa <= 1)
            {
                nice = 1;
                this.MinorCount = 4;
            }
            else if (mantissa <= 2)
            {
                nice = 2;
                this.MinorCount = 3;
            }
            else if (mantissa <= 5)
            {
                nice = 5;
                this.MinorCount = 4;
            }
            else
            {
                nice = 10;
                this.MinorCount = 4;
            }
            this.Interval = nice * power;
        }

        public double Interval { get; private set; }

        public int MinorCount { get; private set; }
    }
}
