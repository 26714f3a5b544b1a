// Stand-in for the chart engine's CategoryFramePreparer: prepares the frames of category series.
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CategoryFramePreparer
    {
        public CategoryFramePreparer(IIsCategoryBased host)
            : this(host, host as ISupportsMarkers, host as IProvidesViewport, host as ISupportsErrorBars, host as IBucketizer)
        {
        }

        public CategoryFramePreparer(IIsCategoryBased host, ISupportsMarkers markersHost, IProvidesViewport viewportHost, ISupportsErrorBars errorBarsHost, IBucketizer bucketizingHost)
        {
            this.CategoryBasedHost = host;
            this.MarkersHost = markersHost;
            this.ViewportHost = viewportHost;
            this.ErrorBarsHost = errorBarsHost;
            this.BucketizingHost = bucketizingHost;
        }

        protected IIsCategoryBased CategoryBasedHost { get; set; }

        // Whether unknown values are stepped over (interpolated) instead of breaking the frame.
        public bool SkipUnknowns { get; set; }

        protected ISupportsMarkers MarkersHost { get; set; }

        protected IProvidesViewport ViewportHost { get; set; }

        protected ISupportsErrorBars ErrorBarsHost { get; set; }

        protected IBucketizer BucketizingHost { get; set; }

        protected IHasCategoryTrendline TrendlineHost { get; set; }

        protected IHasSingleValueCategory ValuesProvider { get; set; }

        // Takes the bucket at index i (the stand-in does not merge sorted items).
        protected double[] SortingBucketize(PreparationParams p, ref int i, ValuesHolder h, double b, out bool skipped, out double[] prevBucket, double offset)
        {
            skipped = false;
            prevBucket = null;
            return this.BucketizingHost != null ? this.BucketizingHost.GetBucket(i) : null;
        }

        // Scales the bucket's category value (index 0) and its values (the rest) to the viewport.
        protected void ScaleBucketValues(PreparationParams p, double[] bucket, double offset, bool sorting, ScalerParams xParams, ScalerParams yParams)
        {
            Axis scaler = p.Scaler as Axis;
            if (bucket == null || bucket.Length == 0 || scaler == null)
            {
                return;
            }
            // Only index 0 is scaled in this stub and yParams is ignored, so the values after it
            // stay in data units; the library scales them too.
            bucket[0] = scaler.GetScaledValue(bucket[0], xParams) + offset;
        }

        // The stand-in keeps no per-item value store.
        protected void StoreYValues(ValuesHolder h, int index, bool isValid, bool isFragment)
        {
        }

        // Items inside categories (not on them) sit half a category in.
        public double GetOffset(CategoryAxisBase axis, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            if (axis == null || axis.CategoryMode == CategoryMode.Mode0)
            {
                return 0.0;
            }
            return axis.GetCategorySize(windowRect, viewportRect, effectiveViewportRect) / 2.0;
        }

        protected virtual bool PrepareMarker(CategoryFrame frame, double[] bucket, IDetectsCollisions collisionAvoider, int itemIndex, int markerCount, int markerBucket)
        {
            return default(bool);
        }

        protected virtual ValuesHolder GetValues(PreparationParams p)
        {
            return default(ValuesHolder);
        }

        protected virtual int PrepareData(PreparationParams p, ValuesHolder h, double offset, bool markers, bool errorBars)
        {
            return default(int);
        }

        protected virtual void PrepareTrendline(PreparationParams p, ValuesHolder h, double offset)
        {
        }
    }
}
