/*
 * Computes a price volume trend. Starting from 0 at the first item, each later item adds its
 * volume times the fractional change in close from the previous item.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class PriceVolumeTrendIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			return new List<string> { "VolumeColumn", "CloseColumn" };
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			double total = 0;

            IList<double> IndicatorColumn = dataSource.IndicatorColumn;
			IList<double> volume = dataSource.VolumeColumn;
			IList<double> close = dataSource.CloseColumn;
			// The count comes from the data source, so volume, close and the indicator column must
			// each hold that many items.
			int count = dataSource.Count;

			if (count > 0)
			{
				IndicatorColumn[0] = total;
			}

			for (int i = 1; i < count; i++)
			{

				// For example, volume 1000 with close 50 to 51 adds 1000 × 1 / 50 = 20. A previous
				// close of 0 is left to MakeSafe.
				total += supportingCalculations.MakeSafe(volume[i] * (close[i] - close[i - 1]) / close[i - 1]);
				IndicatorColumn[i] = total;
			}

			return true;
		}
	}
}
