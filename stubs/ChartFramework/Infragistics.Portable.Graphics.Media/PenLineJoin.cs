// Stand-in for the chart engine's PenLineJoin enum: how stroked line segments are joined.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public enum PenLineJoin
    {
        Miter = 0,
        Bevel = 1,
        Round = 2
    }
}
