// Stand-in for the chart engine's path segment: the base of the segments of a path figure.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public abstract class PathSegment
    {
    }
}
