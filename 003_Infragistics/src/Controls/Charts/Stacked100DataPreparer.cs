/*
 * Sets a stacked 100 series' Minimum and Maximum to the lowest and highest percentage its stacks
 * reach. At each item, the negative stack and the positive stack are each divided by the stack's
 * total height. An item whose total is zero contributes 0 to both ends. With no items, Minimum
 * ends as positive infinity and Maximum as negative infinity.
 */
using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Class for setting up the data in the DataChart for a Stacked area series
    /// </summary>
    internal static class Stacked100DataPreparer
    {
        internal static void PrepareData(StackedSeriesBase target)
        {
            if (target.FastItemsSource == null)
            {
                return;
            }

            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;
            for (int xIndex = 0; xIndex < target.FastItemsSource.Count; xIndex++)
            {
                // Lows and Highs are indexed up to the item count, so they need at least that many
                // entries. Lows -10 and Highs 30 give a total of 40, which yields -25 and 75.
                double total = Math.Abs(target.Lows[xIndex]) + target.Highs[xIndex];
                if (total == 0)
                {
                    min = Math.Min(min, 0d);
                    max = Math.Max(max, 0d);
                }
                else
                {
                    min = Math.Min(min, target.Lows[xIndex] / total * 100);
                    max = Math.Max(max, target.Highs[xIndex] / total * 100);
                }
            }
            target.Minimum = min;
            target.Maximum = max;
        }
    }
}
