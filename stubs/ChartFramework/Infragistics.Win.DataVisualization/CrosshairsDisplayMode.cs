// Stand-in for the chart engine's CrosshairsDisplayMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CrosshairsDisplayMode
    {
        Auto,
        None,
        Horizontal,
        Vertical,
        Both
    }
}
