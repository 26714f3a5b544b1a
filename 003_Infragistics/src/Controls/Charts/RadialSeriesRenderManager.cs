/*
 * Adds bucket info to the series render manager, so that the style override arguments of a radial
 * series can report which item indices a bucket covers. The Init methods store the bucket size and
 * the first bucket before passing on to the base setup. The Create methods keep typed references
 * to the arguments they create.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDepends("MarkerSeries")]
    [WidgetIgnoreDepends("RadialBase")]
    [WidgetIgnoreDepends("CategoryAxisBase")]
    [WidgetIgnoreDepends("CategoryDateTimeXAxis")]
	internal class RadialSeriesRenderManager : SeriesRenderManager
	{
		/// <summary>
		/// Both fields are set by the Init methods and read by GetBucketBounds.
		/// </summary>
		public int BucketSize;
		public int FirstBucket;
		public AssigningRadialMarkerStyleEventArgs RadialMarkerOverrideArgs;
		public AssigningRadialStyleEventArgs RadialOverrideArgs;

		#region Methods
		#region Protected Methods

		protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			this.RadialMarkerOverrideArgs = new AssigningRadialMarkerStyleEventArgs();
			return this.RadialMarkerOverrideArgs;
		}

		protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
		{
			this.RadialOverrideArgs = new AssigningRadialStyleEventArgs();
			return this.RadialOverrideArgs;
		}
		#endregion Protected Methods
		#endregion //Methods

		public void InitRadialMarkerRenderSettings(MarkerSeries source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems
			, int size, int first)
		{
			this.BucketSize = size;
			this.FirstBucket = first;
			this.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
		}

		public void InitRadialRenderSettings(Series source, bool shouldOverrideRadialStyle, GetCategoryItemsHandler getItems
			, int size, int first)
		{
			this.BucketSize = size;
			this.FirstBucket = first;
			
			this.InitRenderSettings(source, shouldOverrideRadialStyle, getItems);
		}
		
		/// <summary>
		/// The bucket number is counted from FirstBucket. For example, with 100 items, BucketSize
		/// 5, FirstBucket 3 and bucket 2, start and end are 10 and 14. Shifting by 15 gives items
		/// 25 to 29, and both ends are clamped to the last item.
		/// </summary>
		protected internal int[] GetBucketBounds(int count, int bucket)
		{
			int bucketSize = this.BucketSize;
			int start = Math.Min(bucket * bucketSize, count - 1);
			int end = Math.Min(start + bucketSize - 1, count - 1);
			return new int[] { 
				Math.Min(start + (this.FirstBucket * bucketSize), count - 1),
				Math.Min(end + (this.FirstBucket * bucketSize), count - 1)
			};
		}

		public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, bool isSorting, System.Collections.Generic.List<double[]> buckets, int currentIndex, int valueCount
			, CategoryAxisBase categoryAxis, ScalerParams axisParams, bool isThumbnail, bool isMarker)
		{
			// An index of -1 stands for the whole series, so the range runs from 0 to valueCount -
			// 1.
			if (currentIndex == -1)
			{
				args.HasDateRange = false;
				args.StartIndex = 0;
				args.EndIndex = valueCount - 1;
				return;
			}
			// A marker stands for a single item, so its range is just that index.
			if (isMarker)
			{
				args.StartIndex = currentIndex;
				args.EndIndex = currentIndex;
				return;
			}


			int[] bounds = this.GetBucketBounds(valueCount, currentIndex);


			args.HasDateRange = false;

			args.StartIndex = bounds[0];
			args.EndIndex = bounds[1];
		}

	}
}
