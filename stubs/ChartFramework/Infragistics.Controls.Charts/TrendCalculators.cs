// Stand-in for the chart engine's TrendCalculators: the moving averages used by trend lines (simple, exponential, modified, cumulative, weighted).
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal static class TrendCalculators
    {
        // Simple moving average over the last `period` values (fewer at the start).
        public static IEnumerable<double> SMA(IEnumerable<double> sequence, int period)
        {
            Queue<double> window = new Queue<double>();
            double sum = 0.0;
            foreach (double value in sequence)
            {
                window.Enqueue(value);
                sum += value;
                if (window.Count > period)
                {
                    sum -= window.Dequeue();
                }

                yield return sum / window.Count;
            }
        }

        // Exponential moving average with smoothing 2 / (period + 1), seeded with the first value.
        public static IEnumerable<double> EMA(IEnumerable<double> sequence, int period)
        {
            double alpha = 2.0 / (period + 1);
            bool first = true;
            double ema = 0.0;
            foreach (double value in sequence)
            {
                ema = first ? value : ema + alpha * (value - ema);
                first = false;
                yield return ema;
            }
        }

        // Modified (running) moving average with smoothing 1 / period, seeded with the first value.
        public static IEnumerable<double> MMA(IEnumerable<double> sequence, int period)
        {
            double alpha = 1.0 / Math.Max(1, period);
            bool first = true;
            double mma = 0.0;
            foreach (double value in sequence)
            {
                mma = first ? value : mma + alpha * (value - mma);
                first = false;
                yield return mma;
            }
        }

        // Cumulative average of every value so far.
        public static IEnumerable<double> CMA(IEnumerable<double> sequence)
        {
            double sum = 0.0;
            int count = 0;
            foreach (double value in sequence)
            {
                sum += value;
                count++;
                yield return sum / count;
            }
        }

        // Weighted moving average: the newest of the last `period` values weighs most.
        public static IEnumerable<double> WMA(IEnumerable<double> sequence, int period)
        {
            List<double> window = new List<double>();
            foreach (double value in sequence)
            {
                window.Add(value);
                if (window.Count > period)
                {
                    window.RemoveAt(0);
                }

                double weighted = 0.0;
                double weights = 0.0;
                for (int i = 0; i < window.Count; i++)
                {
                    weighted += (i + 1) * window[i];
                    weights += i + 1;
                }

                yield return weighted / weights;
            }
        }
    }
}
