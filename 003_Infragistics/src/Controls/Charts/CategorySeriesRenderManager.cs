/*
 * Supplies category series with style-override event args and the data range that each rendered
 * bucket or marker covers. The Init methods store the bucket size and first-bucket offset before
 * running the base initialization. GetBucketBounds reads both fields, so an Init call must come
 * first. PopulateArgsBounds fills the args made by the two factory overrides with an index range,
 * or with a date range on sorting axes.
 */
using Infragistics.Portable;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.WidgetIgnoreDepends("MarkerSeries")]
	[Infragistics.Portable.Runtime.WidgetIgnoreDepends("CategorySeries")]
	[Infragistics.Portable.Runtime.WidgetIgnoreDepends("CategoryAxisBase")]
	[Infragistics.Portable.Runtime.WidgetIgnoreDepends("CategoryDateTimeXAxis")]
	internal class CategorySeriesRenderManager : SeriesRenderManager
	{
		#region Members
		/// <summary>
		/// Items per bucket, used by GetBucketBounds to turn a bucket number into an item range.
		/// </summary>
		public int BucketSize;
		/// <summary>
		/// Offset, in buckets, added to every bucket number before it becomes an item index.
		/// </summary>
		public int FirstBucket;
		#endregion // Members

		#region Properties
		/// <summary>
		/// Gets the args, cast appropriately for category values.
		/// </summary>
		public AssigningCategoryMarkerStyleEventArgs CategoryMarkerOverrideArgs;

		/// <summary>
		/// Gets the args, cast appropriately for category values.
		/// </summary>
		public AssigningCategoryStyleEventArgs CategoryOverrideArgs;
		#endregion // Properties

		#region Methods
		#region Protected
		/// <summary>
		/// Keeps the new args in a typed field so category members can be set without a cast.
		/// </summary>
		protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			CategoryMarkerOverrideArgs = new AssigningCategoryMarkerStyleEventArgs();
			return CategoryMarkerOverrideArgs;
		}

		protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
		{
			CategoryOverrideArgs = new AssigningCategoryStyleEventArgs();
			return CategoryOverrideArgs;
		}
		#endregion // Protected

		#region Public
		public void InitCategoryMarkerRenderSettings(MarkerSeries source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems, int size, int first)
		{
			BucketSize = size;
			FirstBucket = first;
			this.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
		}

		public void InitCategoryRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems, int size, int first)
		{
			BucketSize = size;
			FirstBucket = first;
			this.InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
		}

		/// <summary>
		/// Returns the first and last item index of a bucket, shifted by FirstBucket and clamped to
		/// count - 1. For example, with count 100, BucketSize 5, FirstBucket 2 and bucket 3, bounds
		/// 15 and 19 become 25 and 29.
		/// </summary>
		protected internal int[] GetBucketBounds(int count, int bucket)
		{
			int bucketSize = this.BucketSize;
			int startbound = System.Math.Min(bucket * bucketSize, count - 1);
			int endbound = System.Math.Min(startbound + bucketSize - 1, count - 1);

			return new int[] { 
				System.Math.Min(startbound + this.FirstBucket * bucketSize, count - 1), 
				System.Math.Min(endbound + this.FirstBucket * bucketSize, count - 1) };
		}
		#endregion // Public

		/// <summary>
		/// Fills args with what one bucket or marker covers; currentIndex -1 means the whole
		/// series.
		/// </summary>
		public void PopulateArgsBounds(
			AssigningSeriesStyleEventArgsBase args,
			bool isSorting,
			List<double[]> buckets,
			int currentIndex,
			int valueCount,
			CategoryAxisBase categoryAxis,
			ScalerParams axisParams,
			bool isThumbnail,
			bool isMarker)
		{
			if (currentIndex == -1)
			{
				if (isSorting)
				{
					args.HasDateRange = true;
					args.StartDate = (DateTime)categoryAxis.ResolveActualMinimumValue();
					args.EndDate = (DateTime)categoryAxis.ResolveActualMaximumValue();
				}
				else
				{
					args.HasDateRange = false;
					args.StartIndex = 0;
					args.EndIndex = valueCount - 1;
				}
				return;
			}

			if (isSorting)
			{
				// The bucket's first value becomes axis ticks, and the next bucket's start ends
				// it; the last bucket ends where it starts.
				long startTicks = (long)categoryAxis.GetUnscaledValue(buckets[currentIndex][0], axisParams);
				long endTicks = startTicks;
				if (currentIndex + 1 < buckets.Count)
				{
					endTicks = (long)categoryAxis.GetUnscaledValue(buckets[currentIndex + 1][0], axisParams);
				}
				args.HasDateRange = true;
				// Ticks are clamped to the DateTime range because the DateTime constructor throws
				// on values outside it.
				args.StartDate = new DateTime(System.Math.Min(DateTime.MaxValue.Ticks, System.Math.Max(DateTime.MinValue.Ticks, startTicks)));
				args.EndDate = new DateTime(System.Math.Min(DateTime.MaxValue.Ticks, System.Math.Max(DateTime.MinValue.Ticks, endTicks)));
				// On an inverted axis the two dates are swapped, since scaled order there runs
				// opposite to value order.
				if (categoryAxis.IsInverted)
				{
					DateTime temp = args.EndDate;
					args.EndDate = args.StartDate;
					args.StartDate = temp;
				}
				// A marker stands for one item, so its index range is just currentIndex.
				if (isMarker)
				{
					args.StartIndex = currentIndex;
					args.EndIndex = currentIndex;
				}
				else
				{

					int[] bucketBounds = this.GetBucketBounds(valueCount, currentIndex);
					args.StartIndex = bucketBounds[0];
					args.EndIndex = bucketBounds[1];
				}
			}
			else
			{
				if (isMarker)
				{
					args.StartIndex = currentIndex;
					args.EndIndex = currentIndex;
				}
				else
				{
					int[] bucketBounds = this.GetBucketBounds(valueCount, currentIndex);
					args.HasDateRange = false;
					args.StartIndex = bucketBounds[0];
					args.EndIndex = bucketBounds[1];
				}
			}
		}
		#endregion // Methods
	}
}
