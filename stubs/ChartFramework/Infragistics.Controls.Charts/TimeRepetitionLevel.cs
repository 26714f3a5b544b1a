// Stand-in for the chart engine's TimeRepetitionLevel: the calendar level at which time labels repeat.
namespace Infragistics.Controls.Charts
{
    public enum TimeRepetitionLevel
    {
        None,
        Day,
        Month,
        Year
    }
}
