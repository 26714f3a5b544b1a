/*
 * Builds the trend line for a bar series, where the values run along x and the category index runs
 * along y. Fit trends are computed over a 1-based index range. Average trends are sampled at the
 * first item of each visible bucket. Both kinds then pass their points to FlattenTrendLine, which
 * fills the caller's list.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class BarTrendLineManager : CategoryTrendLineManager
    {                            
        public override void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType, 
                                              IList<double> valueColumn, int period, 
                                              Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams)
        {
            // Turns bucket numbers into item indices; FirstBucket 3 with BucketSize 4 gives index
            // 12.
            double firstBucket = trendResolutionParams.FirstBucket * trendResolutionParams.BucketSize;
            double lastBucket = trendResolutionParams.LastBucket * trendResolutionParams.BucketSize;

            List<Point> pts = new List<Point>();

            if (trendLineType == TrendLineType.None)
            {
                // With no trend, the coefficients and averaged column are cleared and the method
                // returns before flattening, so flattenedPoints is left unchanged.
                this.TrendCoefficients = null;
                this.TrendColumn.Clear();
                return;
            }

            if (this.IsFit(trendLineType))
            {
                TrendColumn.Clear();
                // Positions are passed as i + 1 and the bounds are shifted by 1, while the y
                // scaler subtracts 1 again, so the fit works on a 1-based index and still lands on
                // the right category.
                TrendCoefficients = BarTrendFitCalculator.CalculateFit(pts, trendLineType, trendResolutionParams, TrendCoefficients,
                                      valueColumn.Count, (id) => valueColumn[id], (i) => i + 1, GetScaledXValue, (x) => GetScaledYValue(x - 1), firstBucket + 1, lastBucket + 1);
            }

            if (this.IsAverage(trendLineType))
            {
                TrendCoefficients = null;

                TrendAverageCalculator.CalculateSingleValueAverage(trendLineType, TrendColumn, valueColumn, period);

                // Samples only the first item of each visible bucket; indices outside the averaged
                // column are skipped instead of throwing.
                for (int i = trendResolutionParams.FirstBucket; i <= trendResolutionParams.LastBucket; i++)
                {
                    int index = i * trendResolutionParams.BucketSize;
                    
                    if (index >= 0 && index < TrendColumn.Count)
                    {
                        double x = GetScaledXValue(TrendColumn[index]);

                        double y = GetScaledYValue(index);

                        // The averaged value is scaled on the horizontal axis and the category
                        // index on the vertical one, and the offset moves the point within the
                        // category band.
                        pts.Add(new Point(x, y + trendResolutionParams.Offset));
                    }
                }
            }

            FlattenTrendLine(pts, trendResolutionParams, flattenedPoints);
        }
    }
}
