// Stand-in for the chart engine's TimeAxisIntervalType: the unit of a time axis interval.
namespace Infragistics.Controls.Charts
{
    public enum TimeAxisIntervalType
    {
        Ticks,
        Milliseconds,
        Seconds,
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }
}
