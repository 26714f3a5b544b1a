// Stand-in for the chart engine's ChartHitTestMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum ChartHitTestMode
    {
        Auto,
        Computational,
        ColorEncoded,
        Mixed,
        MixedFavoringComputational
    }
}
