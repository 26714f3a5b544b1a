// Stand-in for the chart engine's TimeAxisBreakCollection: the breaks (skipped time ranges) of a time axis.
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    public class TimeAxisBreakCollection : ObservableCollection<TimeAxisBreak>, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.TimeAxisBreakCollection ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.TimeAxisBreakCollection(this); }
        }
    }
}
