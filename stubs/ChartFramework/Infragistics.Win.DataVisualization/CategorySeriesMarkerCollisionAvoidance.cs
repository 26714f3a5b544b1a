// Stand-in for the chart engine's CategorySeriesMarkerCollisionAvoidance enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CategorySeriesMarkerCollisionAvoidance
    {
        None,
        Omit
    }
}
