// Stand-in for the chart engine's press-and-hold gesture event data: where and how long the contact was held, and whether panning may follow.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class PressAndHoldGestureEventArgs : EventArgs
    {
        public PressAndHoldGestureEventArgs(System.Drawing.Point location, int timeElapsed)
        {
            this.Location = location;
            this.TimeElapsed = timeElapsed;
        }

        public System.Drawing.Point Location { get; private set; }

        public int TimeElapsed { get; private set; }

        public bool EnablePanning { get; set; }
    }
}
