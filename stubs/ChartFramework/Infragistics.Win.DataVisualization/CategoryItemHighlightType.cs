// Stand-in for the chart engine's CategoryItemHighlightType enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CategoryItemHighlightType
    {
        Auto,
        Marker,
        Shape
    }
}
