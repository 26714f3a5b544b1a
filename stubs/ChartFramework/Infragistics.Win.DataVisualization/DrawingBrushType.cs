// Stand-in for the chart engine's DrawingBrushType enumeration: the kinds of GDI brush the renderer caches.
namespace Infragistics.Win.DataVisualization
{
    public enum DrawingBrushType
    {
        Fill,
        Stroke,
        Text,
        Background
    }
}
