// Stand-in for the chart engine's press-and-hold drag event data: the drag source location and whether the drag is starting.
using System;

namespace Infragistics.Win.DataVisualization.Touch
{
    public class PressAndHoldDragEventArgs : EventArgs
    {
        public PressAndHoldDragEventArgs(System.Drawing.Point location, bool starting)
        {
            this.Source = new DragSource(location);
            this.Starting = starting;
        }

        public DragSource Source { get; private set; }

        public bool Starting { get; private set; }

        public sealed class DragSource
        {
            internal DragSource(System.Drawing.Point location)
            {
                this.Location = location;
            }

            public System.Drawing.Point Location { get; private set; }
        }
    }
}
