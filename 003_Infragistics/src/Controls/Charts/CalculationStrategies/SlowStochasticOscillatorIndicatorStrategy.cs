/*
 * Computes a slow stochastic oscillator. A %K value stream from a separate streaming strategy is
 * smoothed by a 3-item EMA, and each smoothed value is copied into the indicator column by
 * position.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class SlowStochasticOscillatorIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		/// <summary>
		/// Holds the strategy that supplies the %K stream. Its inputs are reported as part of this
		/// indicator's inputs.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

		public SlowStochasticOscillatorIndicatorStrategy()
		{
			this.PercentKStrategy = new PercentKCalculationStrategy();
		}

		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();
			result.AddRange(this.PercentKStrategy.BasedOn(dataSource, supportingCalculations));
			result.AddRange(supportingCalculations.EMA.BasedOn);

			return result;
		}

		public  override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            IEnumerable<double> percentKStream = PercentKStrategy.ProvideStream(dataSource, supportingCalculations);

            // The smoothing length is fixed at 3 and does not depend on the data source's Period.
            var percentKEMA = supportingCalculations.EMA.Strategy(percentKStream, 3);

            int i = 0;
            // Writes by position, so the indicator column must hold as many entries as the
            // smoothed stream yields.
            foreach (var indicator in percentKEMA)
            {
                dataSource.IndicatorColumn[i] = indicator;
                i++;
            }

			return true;
		}
	}
}
