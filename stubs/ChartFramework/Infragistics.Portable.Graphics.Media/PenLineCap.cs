// Stand-in for the chart engine's PenLineCap enum: the shape at the end of a stroked line.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public enum PenLineCap
    {
        Flat = 0,
        Square = 1,
        Round = 2,
        Triangle = 3
    }
}
