// Stand-in for the chart engine's collection of a chart's data filter expressions, kept in step with the data adapter's.
using Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization.DataSource
{
    public class FilterExpressionCollection : SyncableObservableCollection<object>
    {
    }
}
