// Stand-in for the chart engine's ProvideColumnValuesStrategy delegate: produces a column of values from a financial data source.
using System.Collections.Generic;

namespace Infragistics.Portable.Charts
{
    public delegate IEnumerable<double> ProvideColumnValuesStrategy(FinancialCalculationDataSource dataSource);
}
