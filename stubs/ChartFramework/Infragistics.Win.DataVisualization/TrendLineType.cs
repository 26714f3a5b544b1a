// Stand-in for the chart engine's TrendLineType: the public trend line kind, mirroring the engine's TrendLineType values.
namespace Infragistics.Win.DataVisualization
{
    public enum TrendLineType
    {
        None,
        LinearFit,
        QuadraticFit,
        CubicFit,
        QuarticFit,
        QuinticFit,
        LogarithmicFit,
        ExponentialFit,
        PowerLawFit,
        SimpleAverage,
        ExponentialAverage,
        ModifiedAverage,
        CumulativeAverage,
        WeightedAverage
    }
}
