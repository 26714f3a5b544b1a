/*
 * Computes on-balance volume. A running total is seeded with the first volume, gains each later
 * volume when the close rises, and loses it when the close falls. The item count is the shorter of
 * the close and volume columns, and is zero if either column is null.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class OnBalanceVolumeIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            return new List<string> { "CloseColumn", "VolumeColumn" };
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			IList<double> close = dataSource.CloseColumn;
            IList<double> volume = dataSource.VolumeColumn;
            IList<double> indicatorColumn = dataSource.IndicatorColumn;

            int count = 0;
            // A null column leaves count at 0, so nothing is written.
            if (close != null && volume != null)
                count = close.Count < volume.Count ? close.Count : volume.Count;

            double total = 0;

            if (count > 0)
            {
                // The total is seeded with the first volume rather than 0.
                total = volume[0];
                indicatorColumn[0] = total;
            }

            for (int i = 1; i < count; i++)
            {
                int sign = System.Math.Sign(close[i] - close[i - 1]);
                // Equal closes leave the total as it is. A NaN close makes Math.Sign throw
                // ArithmeticException.
                switch (sign)
                {
                    case -1:
                        {
                            total -= volume[i];

                            break;
                        }
                    case 1:
                        {
                            total += volume[i];

                            break;
                        }
                }

                // For example, volumes 100, 50 and 30 with closes 10, 11 and 10 give totals of
                // 100, 150 and 120.
                indicatorColumn[i] = total;
            }

			return true;
		}
	}
}
