/*
 * Summarises a run of consecutive items as one bucket for a Bollinger bands overlay. It averages
 * the model's stored average and deviation columns over the bucket and widens the average by the
 * deviation times the model's multiplier. The constructor casts the view, so it must be a
 * Bollinger bands overlay view.
 */
using System;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class BollingerBandsBucketCalculator : FinancialBucketCalculator
	{
		public BollingerBandsBucketCalculator(FinancialSeriesView view)
			: base(view)
		{
			BollingerView = (BollingerBandsOverlayView)view;
		}

		[Weak]
		protected BollingerBandsOverlayView BollingerView { get; set; }

		public override double[] GetBucket(int index)
		{
			int start = index * this.BucketSize;
			// The end is clamped to the last item. For example, bucket size 10 at index 3 with 35
			// items gives start 30 and end 34.
			int end = Math.Min(start + BucketSize - 1, View.FinancialModel.FastItemsSource.Count - 1);

			if (start <= end)
			{
				double multiplier = BollingerView.BollingerBandsOverlayModel.Multiplier;
				double average = 0;
				double deviation = 0;
				int count = 0;
				double lowerBand;
				double upperBand;
				for (int i = start; i <= end; i++)
				{
					if (!double.IsNaN(BollingerView.BollingerBandsOverlayModel.AverageColumn[i]) &&
						!double.IsNaN(BollingerView.BollingerBandsOverlayModel.DeviationColumn[i]))
					{
						average += BollingerView.BollingerBandsOverlayModel.AverageColumn[i];
						deviation += BollingerView.BollingerBandsOverlayModel.DeviationColumn[i];
						count++;
					}
				}
				if (count > 0)
				{
					average = average / count;
					deviation = deviation / count;
					lowerBand = average - deviation * multiplier;
					upperBand = average + deviation * multiplier;
					return new double[] { 0.5 * (start + end), lowerBand, average, upperBand };
				}
			}

			// The result is NaN when the bucket starts past the data, or when no item in it has
			// both an average and a deviation.
			return new double[] { double.NaN, double.NaN, double.NaN, double.NaN };
		}
	}
}
