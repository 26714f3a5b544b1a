/*
 * Works out how many consecutive items a radial series merges into one bucket, so that the number
 * of drawn buckets follows the circumference of the plot divided by the resolution. It also finds
 * which buckets are visible. CalculateBuckets has to run before GetBucketInfo or GetBucket is
 * used, since both read the BucketSize, FirstBucket and LastBucket that it stores. The base class
 * throws from GetBucket, so subclasses have to supply it.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	internal class RadialFrame : CategoryFrame
	{
		public RadialFrame(int count):base(count)
		{

		}
	}

	internal abstract class RadialBucketCalculator : IBucketizer
	{
		[Weak]
		protected RadialBaseView View { get; private set; }

		internal RadialBucketCalculator(RadialBaseView view)
		{
			this.View = view;
		}
		protected internal int FirstBucket { get; private set; }
		protected internal int LastBucket { get; private set; }
		protected internal int BucketSize { get; set; }
		#region IBucketizer Members

		public virtual double[] GetBucket(int index)
		{
			throw new NotImplementedException();
		}

		public virtual double[] GetBucketWithoutUnknowns(int index)
		{
			return this.GetBucket(index);
		}

		/// <summary>
		/// Radial series have no error values, so this always returns NaN.
		/// </summary>
		public double GetErrorBucket(int index, IFastItemColumn<double> column)
		{
			return double.NaN;
		}

		public void GetBucketInfo(out int firstBucket, out int lastBucket, out int bucketSize, out double resolution)
		{
			firstBucket = this.FirstBucket;
			lastBucket = this.LastBucket;
			bucketSize = this.BucketSize;
			resolution = this.View.RadialModel.ActualResolution;
		}

		#endregion

		protected internal void CalculateBuckets(double resolution)
		{
			
			Rect windowRect = this.View.WindowRect;
			Rect viewportRect = this.View.Viewport;

			CategoryAngleAxis axis = this.View.RadialModel.AngleAxis;
			// A BucketSize of 0 tells callers there is nothing to draw. FirstBucket and LastBucket
			// keep their earlier values in this case.
			if (windowRect.IsEmpty ||
				viewportRect.IsEmpty ||
				axis == null ||
				this.View.RadialModel.FastItemsSource == null ||
				this.View.RadialModel.FastItemsSource.Count == 0)
			{
				this.BucketSize = 0;
				return;
			}

			double minViewport = Math.Floor(axis.GetMinimumViewable(viewportRect, windowRect));
			double maxViewport = Math.Ceiling(axis.GetMaximumViewable(viewportRect, windowRect));

			// On an inverted axis the viewable minimum and maximum swap roles, so they are read
			// the other way round.
			if (axis.IsInverted)
			{
				maxViewport = Math.Ceiling(axis.GetMinimumViewable(viewportRect, windowRect));
				minViewport = Math.Floor(axis.GetMaximumViewable(viewportRect, windowRect));
			}

			// A visible arc that crosses the axis start wraps around. For example, min 8, max 2
			// and 10 items give a max of 12.
			if (maxViewport < minViewport)
				maxViewport = axis.CachedItemsCount + maxViewport;

			NumericRadiusAxis radiusAxis = this.View.RadialModel.ValueAxis;
			// Without a radius axis, the outer radius is taken as 0.75 of half the shorter
			// viewport side.
			double maxRadius = radiusAxis is not null ? radiusAxis.ActualRadiusExtentScale : 0.75;

			double radius = Math.Min(viewportRect.Width, viewportRect.Height) * 0.5 * maxRadius;

			double circumference = 2 * Math.PI * radius;
			// For example, a 400x300 viewport with an extent of 0.75 gives a radius of 112.5 and a
			// circumference of about 706.9. Items 0 to 999 at resolution 10 give floor(10000 /
			// 706.9) = 14.
			double bucketSize = Math.Floor(((maxViewport - minViewport + 1) * resolution) / circumference);
			this.BucketSize = (int)Math.Max(1, bucketSize);

			// One extra bucket is taken before the first visible one, clamped at 0. In the example
			// above, FirstBucket = 0 and LastBucket = ceil(999 / 14) = 72.
			this.FirstBucket = (int)Math.Max(0, Math.Floor(minViewport / this.BucketSize) - 1);
			this.LastBucket = (int)Math.Ceiling(maxViewport / this.BucketSize);
		}

		public virtual void CacheValues()
		{

		}

		public virtual void UnCacheValues()
		{

		}
	}
}
