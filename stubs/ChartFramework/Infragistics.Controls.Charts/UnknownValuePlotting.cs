// Stand-in for the chart engine's UnknownValuePlotting: how a series plots unknown (NaN) values.
namespace Infragistics.Controls.Charts
{
    public enum UnknownValuePlotting
    {
        LinearInterpolate,
        DontPlot,
        LeaveGaps
    }
}
