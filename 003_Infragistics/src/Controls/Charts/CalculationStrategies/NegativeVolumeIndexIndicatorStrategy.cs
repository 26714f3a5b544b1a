/*
 * Builds a negative volume index. The running value starts at 0 and changes only on items whose
 * volume is lower than the previous item's. On those items it moves by the fractional change in
 * close. Every other item repeats the previous value.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class NegativeVolumeIndexIndicatorStrategy :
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

            // The count comes from the indicator column, so close and volume must hold at least
            // that many items.
            int count = indicatorColumn.Count;
            double value = 0;
            double change = 0;
            double previousValue = 0;

            if (count > 0)
            {
                indicatorColumn[0] = value;
            }

            for (int i = 1; i < count; i++)
            {
                // Equal or higher volume leaves the value unchanged for this item.
                if (volume[i] < volume[i - 1])
                {
                    // A previous close of 0 makes this a division by zero, and the result is left
                    // to MakeSafe.
                    change = supportingCalculations.MakeSafe((close[i] - close[i - 1]) / close[i - 1]);

                    // While the value is still 0, the change is added as is; after that it is
                    // scaled by the previous value. Example: close 100 to 90 gives -0.1; then
                    // close 90 to 99 gives -0.1 + 0.1 × -0.1 = -0.11.
                    if (previousValue != 0)
                    {
                        value += change * previousValue;
                    }
                    else
                    {
                        value += change;
                    }
                }

                indicatorColumn[i] = value;
                previousValue = value;
            }

            return true;
		}
	}
}
