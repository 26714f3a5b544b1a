// Stand-in for the chart engine's touch gestures a window asks the system to recognise.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    [Flags]
    public enum GestureModes
    {
        None = 0,
        Zoom = 1,
        Pan = 2,
        PanNoInertia = 4,
        PressAndHold = 8,
        Rotate = 16,
        TwoFingerTap = 32
    }
}
