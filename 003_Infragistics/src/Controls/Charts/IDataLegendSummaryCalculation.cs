/*
 * Reduces one column's values into a summary result, and supplies a display title.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal interface IDataLegendSummaryCalculation
    {
        DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath);
        string Title { get; }
    }
}
