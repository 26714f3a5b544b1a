// Stand-in for the chart engine's ValueLayerValueMode: the public value layer mode, mirroring the engine's ValueLayerValueMode values.
namespace Infragistics.Win.DataVisualization
{
    public enum ValueLayerValueMode
    {
        Auto,
        Average,
        GlobalAverage,
        Minimum,
        GlobalMinimum,
        Maximum,
        GlobalMaximum
    }
}
