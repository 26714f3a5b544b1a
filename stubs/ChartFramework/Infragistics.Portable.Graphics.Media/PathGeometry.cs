// Stand-in for the chart engine's path geometry: a geometry made of path figures.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class PathGeometry : Geometry
    {
        private PathFigureCollection _figures = new PathFigureCollection();

        public PathFigureCollection Figures
        {
            get { return this._figures; }
            set { this._figures = value ?? new PathFigureCollection(); }
        }

        public void Reset()
        {
            this._figures.Clear();
        }
    }
}
