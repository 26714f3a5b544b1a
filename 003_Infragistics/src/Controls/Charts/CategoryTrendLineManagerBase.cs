/*
 * Base for category trend line managers. PrepareLine turns a series' preparation state into scaler
 * delegates and bucket settings, then leaves point generation to a subclass's PrepareLineCore,
 * which writes into p.Frame.Trend. Values come from a SingleValuesHolder. When the sorting scaler
 * supplies SortedIndices, the values are wrapped with those indices before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal abstract class CategoryTrendLineManagerBase : TrendLineManagerBase<double>, IPreparesCategoryTrendline
    {
        /// <summary>
        /// The factory reuses an existing manager only when it reports Category.
        /// </summary>
        public override TrendLineManagerType ManagerType
        {
            get
            {
                return TrendLineManagerType.Category;
            }
        }

        /// <summary>
        /// Subclasses fill flattenedPoints from valueColumn, using the two delegates to map
        /// positions and values to screen coordinates.
        /// </summary>
        public abstract void PrepareLineCore
          ( List<Point> flattenedPoints, TrendLineType trendLineType, IList<double> valueColumn
          , int period
          , Func<double, double> GetScaledXValue
          , Func<double, double> GetScaledYValue
          , TrendResolutionParams trendResolutionParams
          );

        public virtual void PrepareLine
          ( IHasCategoryTrendline trendlineHost, PreparationParams p, ValuesHolder h
          , double offset
          )
        {
            Rect viewport = p.EffectiveViewportRect;
            var xParams = new ScalerParams
              ( p.WindowRect, p.ViewportRect, p.Scaler.IsInverted, viewport );
            var yParams = new ScalerParams
              ( p.WindowRect, p.ViewportRect, p.YScaler.IsInverted, viewport );

            // Only yParams gets a reference value, and only when the host is a Series.
            if ( trendlineHost is Series )
            {
                yParams.ReferenceValue = ((Series)trendlineHost).GetReferenceValue();
            }

            // Throws InvalidCastException if the holder is not a SingleValuesHolder.
            IList<double> valueColumn = ((SingleValuesHolder)h).Values;
            if ( p.SortingScaler != null && p.SortingScaler.SortedIndices != null )
            {
                valueColumn = new SafeSortedReadOnlyDoubleCollection( valueColumn, p.SortingScaler.SortedIndices );
            }

            var trendResolutionParams = new TrendResolutionParams()
            {
                BucketSize = p.BucketSize, FirstBucket = p.FirstBucket, LastBucket = p.LastBucket,
                Offset = offset, Resolution = p.Resolution, Viewport = p.ViewportRect
            };

            // With TrendLineType.None, PrepareLineCore is not called and p.Frame.Trend keeps
            // whatever it held.
            if( trendlineHost.TrendLineType != TrendLineType.None )
            {
                // For vertical hosts the delegates are swapped: the YScaler delegate goes in the
                // GetScaledXValue slot and the Scaler delegate in the GetScaledYValue slot.
                if (trendlineHost.IsVertical)
                {
                    this.PrepareLineCore(
                      p.Frame.Trend, trendlineHost.TrendLineType, valueColumn,
                      trendlineHost.TrendLinePeriod,
                      (y) => p.YScaler.GetScaledValue(y, yParams),
                      (x) => p.Scaler.GetScaledValue(x, xParams),
                      trendResolutionParams
                      );
                }
                else
                {
                    this.PrepareLineCore(
                      p.Frame.Trend, trendlineHost.TrendLineType, valueColumn,
                      trendlineHost.TrendLinePeriod,
                      (x) => p.Scaler.GetScaledValue(x, xParams),
                      (y) => p.YScaler.GetScaledValue(y, yParams),
                      trendResolutionParams
                      );
                }
            }
        }
    }
}
