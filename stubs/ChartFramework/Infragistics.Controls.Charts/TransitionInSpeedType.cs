// Stand-in for the chart engine's TransitionInSpeedType: how the speed of a series' transition-in animation varies across its points.
namespace Infragistics.Controls.Charts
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
        AccelerateDecelerate,
        Default = Auto
    }
}
