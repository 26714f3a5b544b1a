// Stand-in for the chart engine's handler of the financial series wrapper's calculation events (Typical, TypicalBasedOn).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void FinancialEventHandler(object sender, FinancialEventArgs e);
}
