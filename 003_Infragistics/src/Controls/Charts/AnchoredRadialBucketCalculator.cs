/*
 * Folds a run of consecutive values from the anchored radial series' value column into one bucket,
 * which holds the run's center index and its minimum and maximum, so that dense data can be drawn
 * as one span per bucket.
 */
using System;
using System.Linq;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Controls;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;



namespace Infragistics.Controls.Charts
{
	internal class AnchoredRadialBucketCalculator : RadialBucketCalculator
	{
		[Weak]
		private AnchoredRadialSeriesView AnchoredView { get; set; }

		public AnchoredRadialBucketCalculator(AnchoredRadialSeriesView view) : base(view)
		{
			this.AnchoredView = view;
		}

		public override double[] GetBucket(int index)
		{
			var radialOHLCM = this.AnchoredView.AnchoredRadialModel.ValueColumn;

			// Both ends are clamped to the last item, so the final bucket may be short. For
			// example, with index 2, BucketSize 4 and 10 items, start = 8 and end = 9, and the
			// center is 8.5.
			int start = Math.Min(index * this.BucketSize, radialOHLCM.Count - 1);
			int end = Math.Min(start + this.BucketSize - 1, radialOHLCM.Count - 1);

			double min = double.NaN;
			double max = double.NaN;
			// A NaN that comes before any real value keeps min unset, so the next value reseeds
			// it. Once min and max are seeded, later NaNs are skipped.
			for (int i = start; i <= end; i++)
			{
				double d = radialOHLCM[i];
				if (!double.IsNaN(min))
				{
					if (!double.IsNaN(d))
					{
						min = Math.Min(min, d);
						max = Math.Max(max, d);
					}
				}
				else
				{
					min = d;
					max = d;
				}
			}
			if (!double.IsNaN(min))
			{
				return new double[] { .5 * (start + end), min, max };
			}
			return new double[] { .5 * (start + end), double.NaN, double.NaN };
		}

	}
}
