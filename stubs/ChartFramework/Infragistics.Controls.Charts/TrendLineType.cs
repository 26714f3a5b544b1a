// Stand-in for the chart engine's TrendLineType: the kind of trend line a series draws (the short names are the engine's aliases of the fit and average kinds).
namespace Infragistics.Controls.Charts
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
        WeightedAverage,
        Linear = LinearFit,
        Quadratic = QuadraticFit,
        Cubic = CubicFit,
        Quartic = QuarticFit,
        Quintic = QuinticFit,
        Logarithmic = LogarithmicFit,
        Exponential = ExponentialFit,
        PowerLaw = PowerLawFit,
        Average = SimpleAverage,
        SimpleMovingAverage = SimpleAverage,
        TrendLine10
    }
}
