// Stand-in for the chart engine's YAxisLabelLocation: where the labels of a Y axis sit.
namespace Infragistics.Controls.Charts
{
    public enum YAxisLabelLocation
    {
        Auto,
        OutsideLeft,
        OutsideRight,
        InsideLeft,
        InsideRight
    }
}
