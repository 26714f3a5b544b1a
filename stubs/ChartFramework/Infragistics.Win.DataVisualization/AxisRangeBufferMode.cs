// Stand-in for the chart engine's AxisRangeBufferMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum AxisRangeBufferMode
    {
        Auto,
        Series,
        SeriesMinimum,
        SeriesMaximum,
        None
    }
}
