// Stand-in for the chart engine's notice that a touch gesture ends, with the gesture and where it ends.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class GestureCompletedEventArgs : EventArgs
    {
        public GestureCompletedEventArgs(Gesture gesture, System.Drawing.Point location)
        {
            this.Gesture = gesture;
            this.Location = location;
        }

        public Gesture Gesture { get; private set; }

        public System.Drawing.Point Location { get; private set; }
    }
}
