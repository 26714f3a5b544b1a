// Stand-in for the chart engine's SweepDirection: sweep direction enum of arc segments.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public enum SweepDirection
    {
        Counterclockwise = 0,
        Clockwise = 1
    }
}
