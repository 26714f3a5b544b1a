// Stand-in for the chart engine's way two brushes or colours are blended in an animation frame or a colour scale.
namespace Infragistics.Portable
{
    public enum InterpolationMode
    {
        Linear,
        RGB,
        HSV
    }
}
