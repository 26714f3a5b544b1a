/*
 * Builds one open-high-low-close bucket per index by merging BucketSize consecutive items from the
 * model's price columns into a five-value array of X, open, high, low and close.
 */
using System;

namespace Infragistics.Controls.Charts
{
	internal class FinancialPriceBucketCalculator : FinancialBucketCalculator
	{
		public FinancialPriceBucketCalculator(FinancialSeriesView view)
			: base(view)
		{
		}

		public override double[] GetBucket(int index)
		{
			// For example, index 3 with BucketSize 4 covers items 12 to 15, cut back to item 13
			// when only 14 items exist. X is then 12.5, open comes from item 12 and close from
			// item 13.
			int startIndex = index * this.BucketSize;
			int endIndex = Math.Min(startIndex + this.BucketSize - 1,
							 this.View.FinancialModel.FastItemsSource.Count - 1);

			if (startIndex <= endIndex &&
				startIndex >= 0 &&
				endIndex >= 0)
			{
				double open = this.View.FinancialModel.OpenColumn[startIndex];
				double high = double.NegativeInfinity;
				double low = double.PositiveInfinity;
				double close = this.View.FinancialModel.CloseColumn[endIndex];

				// High and low start from the infinities, so the first item scanned always
				// replaces them.
				for (int i = startIndex; i <= endIndex; i++)
				{
					high = Math.Max(high, this.View.FinancialModel.HighColumn[i]);
					low = Math.Min(low, this.View.FinancialModel.LowColumn[i]);
				}

				low = Math.Min(open, low);
				high = Math.Max(close, high);

				return new double[] { 
					// X
					0.5 * (startIndex + endIndex),
					// O
					open,
					// H
					high,
					// L
					low,
					// C
					close
				};
			}
			// An index out of range, whether negative or past the last item, gives five NaN values
			// instead of null.
			return new[] { 
				// X
				double.NaN,
					// O
					double.NaN,
					// H
					double.NaN,
					// L
					double.NaN,
					// C
				double.NaN
			};
		}
	}
}
