// Stand-in for the chart engine's TimeAxisInterval: a label interval of a time axis (a count of a time unit) and the range it serves.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    public class TimeAxisInterval : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.TimeAxisInterval ExternalObject;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? new Infragistics.Win.DataVisualization.TimeAxisInterval(this); }
        }

        public double Interval { get; set; }

        public TimeAxisIntervalType IntervalType { get; set; }

        public TimeSpan Range { get; set; }

        // Adds one interval (Interval units of IntervalType) to the given time.
        public DateTime AddTo(DateTime time)
        {
            switch (this.IntervalType)
            {
                case TimeAxisIntervalType.Ticks:
                    return time.AddTicks((long)this.Interval);
                case TimeAxisIntervalType.Milliseconds:
                    return time.AddMilliseconds(this.Interval);
                case TimeAxisIntervalType.Seconds:
                    return time.AddSeconds(this.Interval);
                case TimeAxisIntervalType.Minutes:
                    return time.AddMinutes(this.Interval);
                case TimeAxisIntervalType.Hours:
                    return time.AddHours(this.Interval);
                case TimeAxisIntervalType.Days:
                    return time.AddDays(this.Interval);
                case TimeAxisIntervalType.Weeks:
                    return time.AddDays(7 * this.Interval);
                case TimeAxisIntervalType.Months:
                    return time.AddMonths((int)this.Interval);
                case TimeAxisIntervalType.Years:
                    return time.AddYears((int)this.Interval);
                default:
                    return time;
            }
        }

        // The first time of this interval after the given time.
        public DateTime NextTime(DateTime time)
        {
            return this.AddTo(time);
        }
    }
}
