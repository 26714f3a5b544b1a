// Stand-in for the chart engine's ColorScaleInterpolationMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum ColorScaleInterpolationMode
    {
        Select,
        InterpolateRGB,
        InterpolateHSV
    }
}
