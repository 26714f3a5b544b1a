// Stand-in for the chart engine's poly-line segment: straight lines through a list of points.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class PolyLineSegment : PathSegment
    {
        private PointCollection _points = new PointCollection();

        public PointCollection Points
        {
            get { return this._points; }
            set { this._points = value ?? new PointCollection(); }
        }
    }
}
