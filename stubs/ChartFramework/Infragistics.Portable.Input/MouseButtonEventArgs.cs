// Stand-in for the chart engine's mouse button event data: a mouse event with the pressed button.
using System;

namespace Infragistics.Portable.Input
{
    public class MouseButtonEventArgs : MouseEventArgs
    {
        public MouseButtonEventArgs()
        {
        }

        public MouseButtonEventArgs(Point position)
            : base(position)
        {
        }

        public bool IsRightButton { get; set; }
    }
}
