/*
 * Summarises a bucket of consecutive indicator values as its center position with the minimum and
 * maximum value. The constructor casts the view, so it must be an indicator view.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class FinancialIndicatorBucketCalculator : FinancialBucketCalculator
	{
		internal FinancialIndicatorBucketCalculator(FinancialSeriesView view)
			: base(view)
		{
			IndicatorView = (FinancialIndicatorView)view;
		}

		[Weak]
		protected FinancialIndicatorView IndicatorView { get; set; }

		public override double[] GetBucket(int index)
		{
			int start = index * BucketSize;
			int end = Math.Min(start + BucketSize - 1, IndicatorView.IndicatorModel.IndicatorColumn.Count - 1);

			double minimum = double.NaN;
			double maximum = double.NaN;
			

			for (int i = start; i <= end; i++)
			{
				double value = IndicatorView.IndicatorModel.IndicatorColumn[i];
				// Until a non-NaN value is seen, each value, NaN included, seeds both minimum and
				// maximum. After that, NaN values are skipped.
				if (!double.IsNaN(minimum))
				{
					if (!double.IsNaN(value))
					{
						minimum = Math.Min(minimum, value);
						maximum = Math.Max(maximum, value);
					}
				}
				else
				{
					minimum = value;  //min and max become the value
					maximum = value;
				}
			}

			if (!double.IsNaN(minimum))
			{
				return new double[] { 0.5 * (start + end), minimum, maximum };
			}

			// The result is all NaN when the bucket is empty or holds only NaN values.
			return new double[] { double.NaN, double.NaN, double.NaN };
		}
	}
}
