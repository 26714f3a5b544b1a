// Stand-in for the chart engine's pan gesture event data: the pan location and whether it is an inertia step.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class PanGestureEventArgs : EventArgs
    {
        public PanGestureEventArgs(System.Drawing.Point location, bool isInertial)
        {
            this.Location = location;
            this.IsInertial = isInertial;
        }

        public System.Drawing.Point Location { get; private set; }

        public bool IsInertial { get; private set; }
    }
}
