// Stand-in for the chart engine's TimeAxisLabellingMode: the public time axis labelling mode, mirroring the engine's TimeAxisLabellingMode values.
namespace Infragistics.Win.DataVisualization
{
    public enum TimeAxisLabellingMode
    {
        Auto,
        Normal,
        Compressed
    }
}
