// Stand-in for the chart engine's AnnotationAppearanceMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum AnnotationAppearanceMode
    {
        Auto,
        BrightnessShift,
        SaturationShift,
        DashPattern,
        OpacityShift
    }
}
