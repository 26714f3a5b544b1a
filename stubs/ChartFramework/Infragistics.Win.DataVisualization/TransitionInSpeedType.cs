// Stand-in for the chart engine's TransitionInSpeedType: the public transition-in speed kind, mirroring the engine's TransitionInSpeedType values.
namespace Infragistics.Win.DataVisualization
{
    public enum TransitionInSpeedType
    {
        Auto,
        Normal,
        ValueScaled,
        IndexScaled,
        Random,
        Accelerate,
        Decelerate,
        AccelerateDecelerate
    }
}
