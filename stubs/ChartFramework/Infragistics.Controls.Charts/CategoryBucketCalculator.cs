// Stand-in for the chart engine's CategoryBucketCalculator: groups a category series' items into buckets.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CategoryBucketCalculator : IBucketizer
    {
        public CategoryBucketCalculator(CategorySeriesView view)
        {
            this.View = view;
            this.BucketSize = 1;
        }

        protected internal CategorySeriesView View { get; private set; }

        public int FirstBucket { get; set; }

        public int LastBucket { get; set; }

        public int BucketSize { get; set; }

        public double Resolution { get; set; }

        double[] IBucketizer.GetBucket(int index)
        {
            return this.GetBucket(index);
        }

        double[] IBucketizer.GetBucketWithoutUnknowns(int index)
        {
            return this.GetBucketWithoutUnknowns(index);
        }

        public virtual double GetErrorBucket(int index, IFastItemColumn<double> column)
        {
            return double.NaN;
        }

        public void GetBucketInfo(out int firstBucket, out int lastBucket, out int bucketSize, out double resolution)
        {
            firstBucket = this.FirstBucket;
            lastBucket = this.LastBucket;
            bucketSize = this.BucketSize;
            resolution = this.Resolution;
        }

        public virtual void CacheValues()
        {
        }

        public virtual void UnCacheValues()
        {
        }

        /// <summary>
        /// Empty here; the library sets the bucket range and size from resolution.
        /// </summary>
        protected internal virtual void CalculateBuckets(double resolution)
        {
        }

        /// <summary>
        /// Always null in this stub; the library returns the bucket's category position followed by
        /// its values.
        /// </summary>
        internal virtual double[] GetBucket(int index)
        {
            return default(double[]);
        }

        internal virtual double[] GetBucketWithoutUnknowns(int index)
        {
            return this.GetBucket(index);
        }
    }
}
