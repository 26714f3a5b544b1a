/*
 * Reduces an anchored category series' value column to one {center, minimum, maximum} triple per
 * bucket. A bucket index covers items index*BucketSize through index*BucketSize+BucketSize-1, and
 * both ends are clamped to the last item. GetBucket leaves NaN values out of the extremes, while
 * GetBucketWithoutUnknowns compares every value with no IsNaN test.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class AnchoredCategoryBucketCalculator : CategoryBucketCalculator
	{
		#region Constructor
		internal AnchoredCategoryBucketCalculator(AnchoredCategorySeriesView view) : base(view)
		{
			this.AnchoredView = view;
		}
		#endregion

		#region Properties

		#region protected

		#region AnchoredView


		/// <summary>
		/// Typed copy of the constructor's view, used to reach AnchoredModel.ValueColumn.
		/// </summary>
		[Infragistics.Portable.Runtime.WeakAttribute]
		protected AnchoredCategorySeriesView AnchoredView { get; private set; }

		#endregion AnchoredView

		#endregion protected

		#endregion Properties

		#region Overrides

		#region Methods

		#region public

		#region GetBucketWithoutUnknowns

		internal override double[] GetBucketWithoutUnknowns(int index)
		{
			Infragistics.Portable.IFastItemColumn<double> valueColumn = this.AnchoredView.AnchoredModel.ValueColumn;
			// The cast throws unless the column implements ICollection<double>.
			int column_count = ((System.Collections.Generic.ICollection<System.Double>)(valueColumn)).Count;
			int num4 = index * this.BucketSize;
			int num5 = (num4 + this.BucketSize) - 1;
			int num3 = column_count - 1;
			// Example with BucketSize 4 and 10 items: bucket 2 covers 8..9 with center 8.5, and
			// bucket 3 clamps to 9..9 with center 9.
			num4 = num4 < num3 ? num4 : num3;
			num5 = num5 < num3 ? num5 : num3;
			double y3 = Double.MaxValue;
			double y1 = Double.MinValue;
			// flag1 stays true only if the loop never runs; for example, BucketSize 0 makes num5 =
			// num4 - 1.
			bool flag1 = true;
			for (int i = num4; i <= num5; i++)
			{
				double y2 = valueColumn[i];
				y3 = y3 < y2 ? y3 : y2;
				y1 = y1 > y2 ? y1 : y2;
				flag1 = false;
			}

			if (!flag1)
			{
				return new double[]{0.5 * (num4 + num5), y3, y1};
			}

			return new double[]{0.5 * (num4 + num5), Double.NaN, Double.NaN};
		}
		#endregion GetBucketWithoutUnknowns

		#region GetBucket

		internal override double[] GetBucket(int index)
		{
			Infragistics.Portable.IFastItemColumn<double> valueColumn = this.AnchoredView.AnchoredModel.ValueColumn;
			int column_count = ((System.Collections.Generic.ICollection<System.Double>)(valueColumn)).Count;
			int num4 = index * this.BucketSize;
			int num5 = (num4 + this.BucketSize) - 1;
			int num3 = column_count - 1;
			num4 = num4 < num3 ? num4 : num3;
			num5 = num5 < num3 ? num5 : num3;
			// flag1 stays true until the first non-NaN value seeds both extremes, so an all-NaN
			// bucket returns NaN for both.
			double y3 = 0;
			double y1 = 0;
			bool flag1 = true;
			for (int i = num4; i <= num5; i++)
			{
				double y2 = valueColumn[i];
				if (!flag1)
				{
					if (!Double.IsNaN(y2))
					{
						y3 = y3 < y2 ? y3 : y2;
						y1 = y1 > y2 ? y1 : y2;
					}

				}
				else if (!Double.IsNaN(y2))
				{
					y3 = y2;
					y1 = y2;
					flag1 = false;
				}
			}

			if (!flag1)
			{
				return new double[]{0.5 * (num4 + num5), y3, y1};
			}

			return new double[]{0.5 * (num4 + num5), Double.NaN, Double.NaN};
		}
		#endregion GetBucket

		#endregion public

		#endregion Methods
		#endregion Overrides
	}

}
