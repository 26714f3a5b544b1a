// Stand-in for the chart engine's TimeAxisLabelFormatCollection: the label formats of a time axis, chosen by visible range.
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    public class TimeAxisLabelFormatCollection : ObservableCollection<TimeAxisLabelFormat>, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.TimeAxisLabelFormatCollection ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.TimeAxisLabelFormatCollection(this); }
        }
    }
}
