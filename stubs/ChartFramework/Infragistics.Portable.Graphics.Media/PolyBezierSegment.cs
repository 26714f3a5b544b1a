// Stand-in for the chart engine's poly-Bezier segment: cubic Bezier curves through a list of points.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class PolyBezierSegment : PathSegment
    {
        private PointCollection _points = new PointCollection();

        public PointCollection Points
        {
            get { return this._points; }
            set { this._points = value ?? new PointCollection(); }
        }
    }
}
