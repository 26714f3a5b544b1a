// Stand-in for the chart engine's TimeAxisBreak: a time range a time axis skips, optionally repeated every Interval.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    public class TimeAxisBreak : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.TimeAxisBreak ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.TimeAxisBreak(this); }
        }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public TimeSpan Interval { get; set; }
    }
}
