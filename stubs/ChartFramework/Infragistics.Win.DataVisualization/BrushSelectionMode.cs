// Stand-in for the chart engine's BrushSelectionMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum BrushSelectionMode
    {
        Select,
        Interpolate
    }
}
