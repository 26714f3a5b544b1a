// Stand-in for the chart engine's question of which touch gestures a window wants, answered by the handler.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class GestureQueryStatusEventArgs : EventArgs
    {
        public GestureModes Mode { get; set; }

        public int PressAndHoldDelay { get; set; }
    }
}
