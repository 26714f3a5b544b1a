// Stand-in for the chart engine's DataSeriesMarker enumeration: the marker a data series asks for.
namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public enum DataSeriesMarker
    {
        Unset,
        Default,
        None,
        Circle,
        Triangle,
        Pyramid,
        Square,
        Diamond,
        Pentagon,
        Hexagon,
        SquarePointUp,
        PentagonPointUp,
        HexagonPointUp
    }
}
