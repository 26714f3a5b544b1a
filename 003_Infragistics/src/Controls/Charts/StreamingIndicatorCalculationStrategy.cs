/*
 * Adds to the whole-series indicator contract a method that yields the indicator's values as a
 * sequence of doubles.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
	internal abstract class StreamingIndicatorCalculationStrategy : IndicatorCalculationStrategy
	{
		public abstract IEnumerable<double> ProvideStream(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations);
	}
}
