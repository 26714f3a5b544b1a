// Stand-in for the chart engine's picker of a whole-number tick interval for a category axis range.
using System;

namespace Infragistics.Controls.Charts
{

    internal class LinearCategorySnapper
    {
        public LinearCategorySnapper(double visibleMinimum, double visibleMaximum, double resolution, double interval, CategoryMode categoryMode, double heuristicResolution)
        {
            if (interval > 0 && !double.IsNaN(interval) && !double.IsInfinity(interval))
            {
                this.Interval = interval;
            }
            else
            {
                double range = Math.Abs(visibleMaximum - visibleMinimum);
                double pixelsPerTick = heuristicResolution > 0 && !double.IsNaN(heuristicResolution) ? heuristicResolution : 60;
                double ticks = resolution > 0 && !double.IsNaN(resolution) ? Math.Max(1, Math.Floor(resolution / pixelsPerTick)) : 10;
                this.Interval = double.IsNaN(range) || range == 0 ? 1 : Math.Max(1, Math.Ceiling(range / ticks));
            }
            this.MinorCount = 0;
        }

        public double Interval { get; private set; }

        public int MinorCount { get; private set; }
    }
}
