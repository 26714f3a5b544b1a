// Stand-in for the chart engine's CollisionAvoidanceType enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CollisionAvoidanceType
    {
        None,
        Omit,
        Fade,
        OmitAndShift,
        FadeAndShift
    }
}
