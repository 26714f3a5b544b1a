/*
 * Reduces the low and high columns of a range category series to buckets of BucketSize consecutive
 * items, each summed up as its center index, minimum and maximum. Both methods read the columns
 * from the view's model as a RangeCategorySeries and stop at the end of the shorter column.
 * GetBucket skips NaN values and returns all NaN when a bucket yields no usable minimum and
 * maximum. GetBucketWithoutUnknowns makes no NaN checks and returns all NaN only when the bucket's
 * index range is empty.
 */
using System;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RangeCategoryBucketCalculator : CategoryBucketCalculator
	{
		[Weak]
		internal RangeCategorySeriesView RangeView
		{
			get;
			set;
		}

		internal RangeCategoryBucketCalculator(RangeCategorySeriesView view)
			: base(view)
		{
			RangeView = view;
		}

		internal override double[] GetBucketWithoutUnknowns(int index)
		{
			RangeCategorySeries rangeCategorySeries = View.CategoryModel as RangeCategorySeries;
			IFastItemColumn<double> lowColumn = rangeCategorySeries.LowColumn;
			IFastItemColumn<double> highColumn = rangeCategorySeries.HighColumn;
			// A null column counts as zero items, so endIndex becomes -1, the range is empty and
			// the bucket is all NaN.
			int lowCount = ((rangeCategorySeries.LowColumn != null) ? lowColumn.Count : 0);
			int highCount = ((rangeCategorySeries.HighColumn != null) ? highColumn.Count : 0);
			int count = System.Math.Min(lowCount, highCount);
			// For example, with BucketSize 4, index 2 and 10 items, startIndex is 8 and endIndex
			// is min(11, 9) = 9, so the last bucket is cut short and centered at 8.5.
			int startIndex = index * base.BucketSize;
			int endIndex = System.Math.Min(startIndex + base.BucketSize - 1, count - 1);
			double min = double.MaxValue;
			double max = double.MinValue;
			bool isFirst = true;
			double low = 0.0;
			double high = 0.0;
			if (startIndex <= endIndex)
			{
				for (int i = startIndex; i <= endIndex; i++)
				{
					low = lowColumn[i];
					high = highColumn[i];
					double lower;
					double upper;
					// Each item's two values are ordered so that lower is never above upper,
					// whichever column holds the larger one.
					if (low < high)
					{
						lower = low;
						upper = high;
					}
					else
					{
						upper = low;
						lower = high;
					}
					// The first item seeds min and max against the MaxValue and MinValue starting
					// points, and every later item can only widen them.
					if (!isFirst)
					{
						min = ((min < lower) ? min : lower);
						max = ((max > lower) ? max : lower);
						min = ((min < upper) ? min : upper);
						max = ((max > upper) ? max : upper);
						continue;
					}
					min = System.Math.Min(min, lower);
					max = System.Math.Max(max, lower);
					max = System.Math.Max(max, upper);
					min = System.Math.Min(min, upper);
					isFirst = false;
				}
			}
			if (!isFirst)
			{
				// The result is {center, min, max}, where the center is the midpoint of the first
				// and last index used.
				return new double[3]
				{
					0.5 * ((double)startIndex + (double)endIndex),
					min,
					max
				};
			}
			return new double[3]
			{
				double.NaN,
				double.NaN,
				double.NaN
			};
		}

		internal override double[] GetBucket(int index)
		{
			RangeCategorySeries rangeCategorySeries = View.CategoryModel as RangeCategorySeries;
			IFastItemColumn<double> lowColumn = rangeCategorySeries.LowColumn;
			IFastItemColumn<double> highColumn = rangeCategorySeries.HighColumn;
			int lowCount = ((rangeCategorySeries.LowColumn != null) ? lowColumn.Count : 0);
			int highCount = ((rangeCategorySeries.HighColumn != null) ? highColumn.Count : 0);
			int count = System.Math.Min(lowCount, highCount);
			int startIndex = index * base.BucketSize;
			int endIndex = System.Math.Min(startIndex + base.BucketSize - 1, count - 1);
			// NaN starting values mark min and max as unset until a real value arrives.
			double min = double.NaN;
			double max = double.NaN;
			bool isFirst = true;
			double low = 0.0;
			double high = 0.0;
			if (startIndex <= endIndex)
			{
				for (int i = startIndex; i <= endIndex; i++)
				{
					low = lowColumn[i];
					high = highColumn[i];
					double lower;
					double upper;
					if (low < high)
					{
						lower = low;
						upper = high;
					}
					else
					{
						upper = low;
						lower = high;
					}
					if (!isFirst)
					{
						// NaN bounds are skipped, so items with unknown values do not move the
						// range.
						if (!double.IsNaN(lower))
						{
							min = ((min < lower) ? min : lower);
							max = ((max > lower) ? max : lower);
						}
						if (!double.IsNaN(upper))
						{
							min = ((min < upper) ? min : upper);
							max = ((max > upper) ? max : upper);
						}
						continue;
					}
					// Until both sides are set, each number fills an unset side or widens a set
					// one: a first item with lower 2 and upper 5 sets min to 2, then max to 5, and
					// min stays 2.
					if (!double.IsNaN(lower))
					{
						min = ((!double.IsNaN(min)) ? System.Math.Min(min, lower) : lower);
						if (!double.IsNaN(max))
						{
							max = System.Math.Max(max, lower);
						}
					}
					if (!double.IsNaN(upper))
					{
						max = ((!double.IsNaN(max)) ? System.Math.Max(max, upper) : upper);
						if (!double.IsNaN(min))
						{
							min = System.Math.Min(min, upper);
						}
					}
					// The bucket counts as started only once both min and max hold numbers; a
					// bucket that never reaches that point returns all NaN.
					if (!double.IsNaN(min) && !double.IsNaN(max))
					{
						isFirst = false;
					}
				}
			}
			if (!isFirst)
			{
				return new double[3]
				{
					0.5 * ((double)startIndex + (double)endIndex),
					min,
					max
				};
			}
			return new double[3]
			{
				double.NaN,
				double.NaN,
				double.NaN
			};
		}
	}
}
