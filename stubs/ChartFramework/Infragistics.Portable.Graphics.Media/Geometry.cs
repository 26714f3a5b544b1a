// Stand-in for the chart engine's geometry (the base of path, line, rectangle and ellipse geometries).
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public abstract class Geometry
    {
        public Transform Transform { get; set; }
    }
}
