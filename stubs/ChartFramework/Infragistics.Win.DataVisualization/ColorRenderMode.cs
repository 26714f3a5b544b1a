// Stand-in for the chart engine's ColorRenderMode enumeration: how an image's colours are rendered.
namespace Infragistics.Win.DataVisualization
{
    public enum ColorRenderMode
    {
        Color,
        Monochrome,
        GrayScale
    }
}
