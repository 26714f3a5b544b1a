// Stand-in for the chart engine's polygon shape: a closed shape through a list of points.
using System;

namespace Infragistics.Portable.Graphics.Shapes
{
    public class Polygon : Shape
    {
        private PointCollection _points = new PointCollection();

        public PointCollection Points
        {
            get { return this._points; }
            set { this._points = value ?? new PointCollection(); }
        }
    }
}
