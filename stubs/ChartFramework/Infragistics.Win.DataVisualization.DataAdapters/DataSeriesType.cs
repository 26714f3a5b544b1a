// Stand-in for the chart engine's DataSeriesType enumeration: the kind of series a data adapter suggests for a data series.
namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public enum DataSeriesType
    {
        Line,
        Area,
        Bar,
        Column,
        Point,
        SimplePoint,
        Spline,
        SplineArea,
        StepArea,
        StepLine,
        Waterfall,
        FullStackMode
    }
}
