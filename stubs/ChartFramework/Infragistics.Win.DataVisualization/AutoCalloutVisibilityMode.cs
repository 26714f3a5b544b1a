// Stand-in for the chart engine's AutoCalloutVisibilityMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum AutoCalloutVisibilityMode
    {
        Auto,
        Normal,
        DedicatedLanes
    }
}
