// Stand-in for the chart engine's TimeAxisLabelFormat: the label format a time axis uses up to a visible range.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    public class TimeAxisLabelFormat : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.TimeAxisLabelFormat ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.TimeAxisLabelFormat(this); }
        }

        public string Format { get; set; }

        public TimeSpan Range { get; set; }

        public string RepeatedDayFormat { get; set; }

        public string RepeatedMonthFormat { get; set; }

        public string RepeatedYearFormat { get; set; }
    }
}
