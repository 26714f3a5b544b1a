/*
 * Fills empty trend collections with average series computed from source values, and does nothing
 * when a collection already holds data. The private dispatcher picks a TrendCalculators routine
 * from the trend line type and raises the period to at least 1 for the period-based types. One
 * public method copies a single averaged sequence into a list of doubles. The other pairs separate
 * X and Y averages into points.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class TrendAverageCalculator
	{
		private static IEnumerable<double> GetAverage(TrendLineType trendLineType, IEnumerable<double> sourceColumn, [Infragistics.Portable.Runtime.SwiftMutableParameter] int period)
		{
                        // Cumulative average takes no period, so it is left out of this check; for
                        // the other types a period of 0 or -3 becomes 1.
                        if (trendLineType == TrendLineType.Average || trendLineType == TrendLineType.ExponentialAverage ||
                                trendLineType == TrendLineType.ModifiedAverage || trendLineType == TrendLineType.WeightedAverage)
                        {
                                if (period < 1)
                                {
                                        period = 1;
                                }
                        }
                        
                        switch(trendLineType) 
                        {
                                case TrendLineType.Average:
                                        return TrendCalculators.SMA(sourceColumn, period);
                                case TrendLineType.ExponentialAverage:
                                        return TrendCalculators.EMA(sourceColumn, period);
				case TrendLineType.ModifiedAverage:
				        return TrendCalculators.MMA(sourceColumn, period);
                                case TrendLineType.CumulativeAverage:
				        return TrendCalculators.CMA(sourceColumn);
                                case TrendLineType.WeightedAverage:
				        return TrendCalculators.WMA(sourceColumn, period);
                                // Any other trend line type ends up here and throws.
                                default:
				        throw new NotSupportedException();
                        }
		}

		public static void CalculateSingleValueAverage(TrendLineType trendLineType,
			IList<double> trendColumn, IList<double> valueColumn, int period)
		{
			// A non-empty list is treated as already computed and left unchanged.
			if(trendColumn.Count == 0)
			{
				foreach (double average in GetAverage(trendLineType, valueColumn, period))
				{
					trendColumn.Add(average);
				}
			}

		}

		public static void CalculateXYAverage(TrendLineType trendLineType, 
			IList<Infragistics.Portable.Point> trendColumn, IEnumerable<double> XColumn, 
			IEnumerable<double> YColumn, int period)
		{
			if(trendColumn.Count == 0)
			{
				var xAvg = GetAverage(trendLineType, XColumn, period).GetEnumerator();
				var yAvg = GetAverage(trendLineType, YColumn, period).GetEnumerator();
				// Stops at the shorter sequence, so five X averages and three Y averages give
				// three points.
				while(xAvg.MoveNext() && yAvg.MoveNext())
				{
					trendColumn.Add(new Infragistics.Portable.Point(xAvg.Current, yAvg.Current));
				}
			}
		}
	}
}
