/*
 * Turns each engine data context into a new public ChartDataContext, so chart callbacks hand user
 * code the WinForms view of an item.
 */
namespace Infragistics.Win.DataVisualization
{
    internal class WFChartExternalConversions : Infragistics.Controls.Charts.IDataContextExternalConversions
    {
        public object GetExternalDataContext(Controls.Charts.DataContext internalDataContext)
        {
            return new ChartDataContext(internalDataContext);
        }
    }
}
