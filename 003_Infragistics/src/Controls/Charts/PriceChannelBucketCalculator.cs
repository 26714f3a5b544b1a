/*
 * Groups the price channel overlay into buckets of consecutive items. Each bucket gets its center
 * position, the lowest channel bottom and the highest channel top. Only items where both the top
 * and bottom values are numbers count toward the bucket.
 */
using System;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class PriceChannelBucketCalculator : FinancialBucketCalculator
	{
		public PriceChannelBucketCalculator(FinancialSeriesView view) : base(view)
		{
			this.PriceChannelView = (PriceChannelOverlayView)view;
		}

		[Weak]
		protected PriceChannelOverlayView PriceChannelView
		{
			get;
			set;
		}

		public override double[] GetBucket(int index)
		{
			int first = index * this.BucketSize;
			// The last index is clamped to the final item. For example, a BucketSize of 4, index 2
			// and 10 items give first 8 and last 9, so the center is 8.5.
			int last = Math.Min(first + this.BucketSize - 1, View.FinancialModel.FastItemsSource.Count - 1);
			if (first <= last)
			{
				double maxHigh = double.MinValue;
				double minLow = double.MaxValue;
				int count = 0;

				for (int i = first; i <= last; i++)
				{
					if (!double.IsNaN(PriceChannelView.PriceChannelOverlayModel.ChannelTopColumn[i])
								&& !double.IsNaN(PriceChannelView.PriceChannelOverlayModel.ChannelBottomColumn[i]))
					{
						maxHigh = Math.Max(maxHigh, PriceChannelView.PriceChannelOverlayModel.ChannelTopColumn[i]);
						minLow = Math.Min(minLow, PriceChannelView.PriceChannelOverlayModel.ChannelBottomColumn[i]);
						count++;
					}
				}

				if (count > 0 && minLow != double.MaxValue && maxHigh != double.MinValue)
				{
					return new double[]{
							0.5 * (first + last), 
							minLow, 
							maxHigh};
				}
			}

			// A bucket that starts past the data, or has no item with both values present, yields
			// three NaNs.
			return new double[] { double.NaN, double.NaN, double.NaN };
		}
	}
}
