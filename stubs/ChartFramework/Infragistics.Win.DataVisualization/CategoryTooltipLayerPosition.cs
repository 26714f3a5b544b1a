// Stand-in for the chart engine's CategoryTooltipLayerPosition enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CategoryTooltipLayerPosition
    {
        Auto,
        OutsideStart,
        InsideStart,
        InsideEnd,
        OutsideEnd
    }
}
