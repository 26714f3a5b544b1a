// Stand-in for the chart engine's SupportingCalculationStrategy delegate: a column calculation (moving average, deviation, sum) over a period.
using System.Collections.Generic;

namespace Infragistics.Portable.Charts
{
    public delegate IEnumerable<double> SupportingCalculationStrategy(IEnumerable<double> values, int period);
}
