/*
 * Turns the chart's visible x range into buckets of item indices that financial series views read
 * from. CalculateBuckets sets FirstBucket, LastBucket and BucketSize from the view's window,
 * viewport and x-axis, and GetBucketInfo then reports them together with the model's resolution.
 * Subclasses supply the contents of a bucket by overriding GetBucket, which returns null here.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	internal class FinancialBucketCalculator : IBucketizer
	{
		[Weak()]
		protected FinancialSeriesView View { get; private set; }

		/// <summary>
		/// Throws for a null view. FirstBucket starts at -1 and BucketSize at 0 until
		/// CalculateBuckets runs.
		/// </summary>
		internal FinancialBucketCalculator(FinancialSeriesView view)
		{
			if (view == null)
				throw new ArgumentNullException("view");
			this.View = view;
			this.FirstBucket = -1;
			this.LastBucket = LastBucket;
			this.BucketSize = 0;
		}

		public virtual double[] GetBucket(int index)
		{
			return null;
		}

		/// <summary>
		/// Unless overridden, this returns the same array as GetBucket.
		/// </summary>
		public virtual double[] GetBucketWithoutUnknowns(int index)
		{
			return this.GetBucket(index);
		}

		public virtual double GetErrorBucket(int index, Infragistics.Portable.IFastItemColumn<double> column)
		{
			return double.NaN;
		}

		protected internal int FirstBucket { get; set; }

        protected internal int LastBucket { get; set; }

        protected internal int BucketSize { get; set; }

		/// <summary>
		/// Reports the state left by the last CalculateBuckets call, so any call before that
		/// returns the constructor defaults.
		/// </summary>
		public void GetBucketInfo(out int firstBucket, out int lastBucket, out int bucketSize, out double resolution)
        {
            firstBucket = this.FirstBucket;
            lastBucket = this.LastBucket;
            bucketSize = this.BucketSize;
            resolution = this.View.FinancialModel.ActualResolution;
        }

        protected internal virtual void CalculateBuckets(double resolution)
        {
			var windowRect = this.View.WindowRect;
			var viewport = this.View.Viewport;
			var effectiveViewport = this.View.Viewport;
			if (this.View.FinancialModel != null)
			{
				effectiveViewport = this.View.FinancialModel.GetEffectiveViewport(this.View);
			}

            // An empty window, an empty viewport or a missing x-axis sets BucketSize to 0 and
            // leaves FirstBucket and LastBucket as they were.
            if (windowRect.IsEmpty || viewport.IsEmpty || this.View.FinancialModel.XAxis == null)
            {
                this.BucketSize = 0;
                return;
            }

			var isInverted = (this.View.FinancialModel.XAxis != null ? this.View.FinancialModel.XAxis.IsInverted : false);
            var scalerParams = new ScalerParams(windowRect, viewport, isInverted, effectiveViewport);
			var contentRect = this.View.FinancialModel.GetContentViewport(this.View);

			// An axis that has sorted indices is bucketed by visible index. Otherwise the buckets
			// come from the axis values at the content edges.
			var sortingAxis = this.View.FinancialModel.XAxis as ISortingAxis;

			if (sortingAxis == null || sortingAxis.SortedIndices == null)
			{
				double firstValue = Math.Floor(this.View.FinancialModel.XAxis.GetUnscaledValue(contentRect.Left, scalerParams));
				double lastValue = Math.Ceiling(this.View.FinancialModel.XAxis.GetUnscaledValue(contentRect.Right, scalerParams));
				// On an inverted axis the edges are read the other way round, so firstValue comes
				// from the right edge and lastValue from the left.
				if (this.View.FinancialModel.XAxis.IsInverted)
				{
					lastValue = Math.Ceiling(this.View.FinancialModel.XAxis.GetUnscaledValue(contentRect.Left, scalerParams));
					firstValue = Math.Floor(this.View.FinancialModel.XAxis.GetUnscaledValue(contentRect.Right, scalerParams));
				}

				// Bucket size is the number of items per resolution-wide slice of the content
				// width, and is at least 1. For example, values 0 to 999 at resolution 1 over a
				// width of 500 give floor(1000*1/500)=2, so FirstBucket is 0 and LastBucket is
				// ceil(999/2)=500.
				double px = Math.Floor((lastValue - firstValue + 1) * resolution / contentRect.Width);
				this.BucketSize = (int)Math.Max(1, px);
				this.FirstBucket = (int)Math.Floor(firstValue / this.BucketSize);
				this.LastBucket = (int)Math.Ceiling(lastValue / this.BucketSize);
			}
			else
			{
				// A sorted axis yields the visible item positions directly, with one item per
				// bucket.
				this.FirstBucket = sortingAxis.GetFirstVisibleIndex(windowRect, viewport, effectiveViewport, contentRect);
				this.LastBucket = sortingAxis.GetLastVisibleIndex(windowRect, viewport, effectiveViewport, contentRect);
				this.BucketSize = 1;
			}
		}

		/// <summary>
		/// Caching hooks of the bucketizer contract; nothing is cached here.
		/// </summary>
		public void CacheValues()
		{
		}

		public void UnCacheValues()
		{
		}
	}
}
