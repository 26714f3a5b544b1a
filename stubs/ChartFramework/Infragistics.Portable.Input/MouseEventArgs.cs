// Stand-in for the chart engine's mouse event data: the pointer position and the original source.
using System;

namespace Infragistics.Portable.Input
{
    public class MouseEventArgs : EventArgs
    {
        public MouseEventArgs()
        {
        }

        public MouseEventArgs(Point position)
        {
            this.Position = position;
        }

        public Point Position { get; set; }

        public object OriginalSource { get; set; }

        public bool Handled { get; set; }

        public virtual Point GetPosition(object relativeTo)
        {
            return this.Position;
        }
    }
}
