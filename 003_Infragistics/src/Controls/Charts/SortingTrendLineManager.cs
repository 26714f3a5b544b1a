/*
 * Builds trend lines for series on a sorting axis, where an item's horizontal position comes from
 * the axis rather than from its index. The factory supplies two delegates, and
 * GetUnscaledValueFromUnsortedIndex positions the fit and average points. PrepareLineCore collects
 * points in screen coordinates and passes them to FlattenTrendLine to fill flattenedPoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    internal class SortingTrendLineManager : CategoryTrendLineManagerBase
    {
        public override TrendLineManagerType ManagerType
        {
            get
            {
                return TrendLineManagerType.Sorting;
            }
        }

        public SortingTrendLineManager
          ( Func<int, double> getUnscaledXValueFromUnsortedIndex
          , Func<double, Rect, Rect, double> getUnscaledXValue
          )
        {
            GetUnscaledValueFromUnsortedIndex = getUnscaledXValueFromUnsortedIndex;
            GetUnscaledXValue = getUnscaledXValue;
        }

        public Func<int, double> GetUnscaledValueFromUnsortedIndex { get; set; }
        public Func<double, Rect, Rect, double> GetUnscaledXValue { get; set; }

        public override void PrepareLineCore
          ( List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn
          , int period
          , Func<double, double> GetScaledXValue
          , Func<double, double> GetScaledYValue
          , TrendResolutionParams trendResolutionParams
          )
        {
            var points = new List<Point>();

            // With no trend type, the stored coefficients and averages are dropped and
            // flattenedPoints is left as it was.
            if (trendLineType == TrendLineType.None)
            {
                TrendCoefficients = null;
                TrendColumn.Clear();
                return;
            }


            int firstBucket = trendResolutionParams.FirstBucket;
            int lastBucket = trendResolutionParams.LastBucket;
            int bucketSize = trendResolutionParams.BucketSize;
            // This is the visible item range in index units: FirstBucket 2, LastBucket 5 and
            // BucketSize 3 give xmin 6 and xmax 15.
            double xmin = firstBucket * bucketSize;
            double xmax = lastBucket * bucketSize;

            if (IsFit(trendLineType))
            {
                TrendColumn.Clear();

                // Fit x values are 1-based item numbers, while y values come from valueColumn by
                // index.
                TrendCoefficients = TrendFitCalculator.CalculateFit
                  ( points, trendLineType
                  , trendResolutionParams, TrendCoefficients
                  , valueColumn.Count
                  , (int x) => (double)(x + 1)
                  , (int i) => valueColumn[i]
                  , (x) =>
                  {
                      // Maps a fractional item position to an axis value by linear interpolation
                      // between neighbors: x 3.25 gives axis(3) + 0.25 * (axis(4) - axis(3)). When
                      // the upper neighbor passes xmax, axis(xmax) is used as the upper end
                      // instead.
                      int x1 = (int)Math.Floor(x);
                      int x2 = (int)Math.Ceiling(x);
                      double frac = x - x1;

                      double xScaled;
                      if (x2 <= xmax)
                      {
                          xScaled = GetUnscaledValueFromUnsortedIndex(x1) + frac * (GetUnscaledValueFromUnsortedIndex(x2) - GetUnscaledValueFromUnsortedIndex(x1));
                      }
                      else
                      {
                          xScaled = GetUnscaledValueFromUnsortedIndex(x1) + frac * (GetUnscaledValueFromUnsortedIndex((int)xmax) - GetUnscaledValueFromUnsortedIndex(x1));
                      }

                      return GetScaledXValue(xScaled);
                  }
                  , GetScaledYValue
                  , xmin
                  , xmax
                  );
            }

            // Fit and average are tested separately, so a type that is neither adds no points and
            // FlattenTrendLine gets an empty list.
            if (IsAverage(trendLineType))
            {
                TrendCoefficients = null;

                TrendAverageCalculator.CalculateSingleValueAverage(trendLineType, TrendColumn, valueColumn, period);

                // Adds one point per visible bucket, taken at that bucket's first item. For
                // example, bucket 3 with BucketSize 4 uses item 12, positioned by the axis, valued
                // from TrendColumn, with Offset added to its x.
                for (int firstSortedValueClosestToFirstBucket = firstBucket; firstSortedValueClosestToFirstBucket <= lastBucket; firstSortedValueClosestToFirstBucket++)
                {
                    int columnIndexClosestToFirstBucket = firstSortedValueClosestToFirstBucket * bucketSize;

                    double val = GetUnscaledValueFromUnsortedIndex(columnIndexClosestToFirstBucket);

                    // Buckets whose first item lies outside TrendColumn add no point.
                    if (columnIndexClosestToFirstBucket >= 0 && columnIndexClosestToFirstBucket < TrendColumn.Count)
                    {
                        double scaled = GetScaledXValue(val);
                        double scaled_y = GetScaledYValue(TrendColumn[columnIndexClosestToFirstBucket]);
                        points.Add(new Point(scaled + trendResolutionParams.Offset, scaled_y));
                    }
                }
            }

            FlattenTrendLine(points, trendResolutionParams, flattenedPoints);
        }
    }
}
