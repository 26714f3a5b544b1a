// Stand-in for the chart engine's XAxisLabelLocation: where the labels of an X axis sit.
namespace Infragistics.Controls.Charts
{
    public enum XAxisLabelLocation
    {
        Auto,
        OutsideTop,
        OutsideBottom,
        InsideTop,
        InsideBottom
    }
}
