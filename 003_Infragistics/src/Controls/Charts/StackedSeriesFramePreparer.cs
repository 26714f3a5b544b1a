using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Controls.Charts.Util;
using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Prepares frames for stacked series. For stacked column and bar series the y-values come from
    /// the first child series instead of the host's own value column.
    /// </summary>
    internal class StackedSeriesFramePreparer : CategoryFramePreparer
    {
        public StackedSeriesFramePreparer(IIsCategoryBased host)
            : base(host)
        {
        }
        public StackedSeriesFramePreparer(IIsCategoryBased host, ISupportsMarkers markersHost, IProvidesViewport viewportHost, ISupportsErrorBars errorBarsHost, IBucketizer bucketizingHost)
            : base(host, markersHost, viewportHost, errorBarsHost, bucketizingHost)
        {
        }

        /// <summary>
        /// Provides y-values for this preparer.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        protected override ValuesHolder GetValues(PreparationParams p)
        {
            var vh = new SingleValuesHolder();
            // Stacked column and bar series read the value column of their first child series.
            // With no child series the holder goes back with no values set.
            if (CategoryBasedHost is StackedColumnSeries || CategoryBasedHost is StackedBarSeries)
            {
                var sb = CategoryBasedHost as StackedSeriesBase;
                if (sb.ActualSeries.Count > 0)
                {
                    vh.Values = sb.ActualSeries[0].ValueColumn;
                }
                return vh;
            }
            var y = ValuesProvider.ValueColumn;
            vh.Values = y;
            return vh;
        }

        /// <summary>
        /// Processes data buckets and adds data items 
        /// and markers to the frame
        /// </summary>
        /// <param name="p">Preparation parameters</param>
        /// <param name="h">Values holder</param>
        /// <param name="offset">Vertical offset</param>
        /// <param name="markers">Indicates whether to prepare markers</param>
        /// <param name="errorBars">Indicates whether to prepare error bars</param>
        protected override int PrepareData(PreparationParams p, ValuesHolder h, double offset, bool markers, bool errorBars)
        {
            int markerCount = 0;

            bool skipped = false;
            double[] prevBucket;
            bool sorting = p.SortingScaler != null;
            var collisionAvoider = CategoryBasedHost.ProvideCollisionDetector();
            bool correct = p.UseHighMarkerFidelity;
            var effectiveViewportRect = p.EffectiveViewportRect;
            bool mayContainUnknowns = CategoryBasedHost.MayContainUnknowns;
            var scalerParams = new ScalerParams(
               p.WindowRect, p.ViewportRect, p.Scaler.IsInverted, effectiveViewportRect);
            var yScalerParams = new ScalerParams(
               p.WindowRect, p.ViewportRect, p.YScaler.IsInverted, effectiveViewportRect);
            yScalerParams.ReferenceValue = CategoryBasedHost.GetHostReferenceValue();
            // Width of one pixel in unscaled axis units, taken from the unscaled values at pixels
            // 2 and 1. SortingBucketize uses it to group sorted items.
            double b = p.Scaler.GetUnscaledValue(2.0, scalerParams) - p.Scaler.GetUnscaledValue(1.0, scalerParams);

            bool yAxisIsLogarithmic = p.YScaler is NumericAxisBase && ((NumericAxisBase)p.YScaler).IsReallyLogarithmic;

            for (var i = p.FirstBucket; i <= p.LastBucket; i++)
            {
                double[] bucket;
                if (p.SortingScaler == null)
                {
                    if (!mayContainUnknowns)
                    {
                        bucket = BucketizingHost.GetBucketWithoutUnknowns(i);
                    }
                    else
                    {
                        bucket = BucketizingHost.GetBucket(i);
                    }
                }
                else
                {
                    bucket = SortingBucketize(p, ref i, h, b, out skipped, out prevBucket, offset);
                }

                // On a linear axis every value counts as positive. On a logarithmic axis only a y
                // above zero qualifies, and other points get no marker.
                bool valueIsPositive = !yAxisIsLogarithmic || (yAxisIsLogarithmic && bucket[1] > 0);

                double x = bucket[0];
                // A NaN x means the bucket has no point to draw. It is neither added to the frame
                // nor given a marker.
                if (double.IsNaN(bucket[0]))
                {
                    // unknown or undefined
                    continue;
                }

                // Scaling happens in place before the bucket is stored, so the frame holds screen
                // coordinates.
                ScaleBucketValues(p, bucket, offset, sorting, scalerParams, yScalerParams);

                p.Frame.Buckets.Add(bucket);

                // Index of the first item in the bucket; bucket 3 with BucketSize 4 gives item 12.
                // When sorting, it is mapped back to the unsorted item index, but only while it
                // lies within SortedIndices.
                int nanIndex = i * p.BucketSize; //min in bucket
                if (p.SortingScaler != null)
                {
                    if (p.SortingScaler.SortedIndices != null
                        && nanIndex >= 0 && nanIndex < p.SortingScaler.SortedIndices.Count)
                    {
                        nanIndex = p.SortingScaler.SortedIndices[nanIndex];
                    }
                }

                // The bucket is shared with the high marker fidelity values unless
                // those need their own adjustments.
                double[] uhmfBucket = bucket;
                // With high marker fidelity the marker sits on the item's own values, not on the
                // bucket's aggregate. A separate array keeps the bucket already stored in the
                // frame unchanged.
                if (correct && nanIndex < h.Count)
                {
                    uhmfBucket = new double[bucket.Length];
                    uhmfBucket[0] = x;

                    StoreYValues(h, nanIndex, true, p.IsFragment);
                    uhmfBucket[1] = h.TempY0;
                    uhmfBucket[2] = h.TempY1;
                    ScaleBucketValues(p, uhmfBucket, offset, sorting, scalerParams, yScalerParams);
                }

                // The item index is capped at h.Count - 1. The last argument is the index of the
                // bucket just added.
                if (markers
                    && valueIsPositive
                    && PrepareMarker(p.Frame, uhmfBucket, collisionAvoider, System.Math.Min(nanIndex, h.Count - 1), markerCount, p.Frame.Buckets.Count - 1))
                {
                    markerCount++;
                }
            }

            // Number of markers actually placed, which can be fewer than the buckets visited.
            return markerCount;
        }

        /// <summary>
        /// Checks if a marker can be placed close to the point given and, if so, 
        /// adds a marker to the frame and executes MarkersHost logic
        /// </summary>
        /// <param name="frame">Frame object that this marker to be added to</param>
        /// <param name="bucket">X,Y values</param>
        /// <param name="collisionAvoider">Collision detector.</param>
        /// <param name="itemIndex">Unsorted index for the marker</param>
        /// <param name="markerCount"></param>
        /// <param name="markerBucket">The index of the bucket for the current marker.</param>
        /// <returns>True if the marker was added</returns>
        protected override bool PrepareMarker(CategoryFrame frame, double[] bucket, IDetectsCollisions collisionAvoider, int itemIndex, int markerCount, int markerBucket)
        {
            // Bucket order is x, y for columns. Bar series swap them, because their category axis
            // runs vertically.
            double xDetector = bucket[0];
            double yDetector = bucket[1];

            if (MarkersHost is IBarSeries)
            {
                yDetector = bucket[0];
                xDetector = bucket[1];
            }
            // 11 by 11 square centred on the point; a point at (100, 50) covers 95 to 106 across
            // and 45 to 56 down.
            var objDetector = new Rect(xDetector - 5, yDetector - 5, 11, 11);

            // A marker is placed only when both coordinates are finite and the collision detector
            // accepts its square. Otherwise the point goes without a marker and the count is not
            // advanced.
            if (!double.IsNaN(xDetector) && !double.IsNaN(yDetector) &&
                !(double.IsInfinity(xDetector) || double.IsInfinity(yDetector)) &&
                collisionAvoider.TryAdd(objDetector))
            {
                frame.Markers.Add(new Point(xDetector, yDetector));
                MarkersHost.UpdateMarkerTemplate(markerCount, itemIndex, markerBucket);
                return true;
            }

            return false;
        }
    }
}
