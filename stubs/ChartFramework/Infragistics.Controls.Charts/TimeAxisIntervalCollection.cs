// Stand-in for the chart engine's TimeAxisIntervalCollection: the candidate label intervals of a time axis.
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    public class TimeAxisIntervalCollection : ObservableCollection<TimeAxisInterval>, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.TimeAxisIntervalCollection ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.TimeAxisIntervalCollection(this); }
        }
    }
}
