// Stand-in for the chart engine's kinds of touch gesture.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public enum Gesture
    {
        None,
        Begin,
        End,
        Zoom,
        Pan,
        Rotate,
        TwoFingerTap,
        PressAndHold,
        PressAndTap
    }
}
