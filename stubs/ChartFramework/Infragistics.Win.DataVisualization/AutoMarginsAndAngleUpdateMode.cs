// Stand-in for the chart engine's AutoMarginsAndAngleUpdateMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum AutoMarginsAndAngleUpdateMode
    {
        None,
        SizeChanging,
        SizeChangingAndZoom
    }
}
