// Stand-in for the chart engine's path figure: a start point and the segments drawn from it.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class PathFigure
    {
        private readonly PathSegmentCollection _segments = new PathSegmentCollection();

        public PathFigure()
        {
            this.IsFilled = true;
        }

        public Infragistics.Portable.Point StartPoint { get; set; }

        public bool IsClosed { get; set; }

        public bool IsFilled { get; set; }

        public PathSegmentCollection Segments
        {
            get { return this._segments; }
        }
    }
}
