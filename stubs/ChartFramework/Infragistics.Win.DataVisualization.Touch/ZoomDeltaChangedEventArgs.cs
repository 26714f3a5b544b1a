// Stand-in for the chart engine's ZoomDeltaChangedEventArgs: a pinch (zoom) gesture step: the change of distance and the gesture's centre and distance.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class ZoomDeltaChangedEventArgs : EventArgs
    {
        public ZoomDeltaChangedEventArgs(int delta, System.Drawing.Point center, int distance)
        {
            Delta = delta;
            Source = new ZoomSource(center, distance);
        }

        // Change of the distance between the two contacts since the previous step.
        public int Delta { get; }

        public ZoomSource Source { get; }

        // The gesture as it stands after this step.
        public sealed class ZoomSource
        {
            internal ZoomSource(System.Drawing.Point center, int distance)
            {
                Center = center;
                Distance = distance;
            }

            public System.Drawing.Point Center { get; }

            public int Distance { get; }
        }
    }
}
