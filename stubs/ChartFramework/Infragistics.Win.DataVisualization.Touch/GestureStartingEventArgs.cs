// Stand-in for the chart engine's notice that a touch gesture starts, with the gesture and where it starts.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class GestureStartingEventArgs : EventArgs
    {
        public GestureStartingEventArgs(Gesture gesture, System.Drawing.Point location)
        {
            this.Gesture = gesture;
            this.Location = location;
        }

        public Gesture Gesture { get; private set; }

        public System.Drawing.Point Location { get; private set; }
    }
}
