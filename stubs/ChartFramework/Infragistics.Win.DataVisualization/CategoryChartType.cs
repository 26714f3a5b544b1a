// Stand-in for the chart engine's CategoryChartType enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CategoryChartType
    {
        Line,
        Area,
        Column,
        Point,
        StepLine,
        StepArea,
        Spline,
        SplineArea,
        Waterfall,
        Auto
    }
}
