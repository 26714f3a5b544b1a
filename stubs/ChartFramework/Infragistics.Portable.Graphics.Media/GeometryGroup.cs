// Stand-in for the chart engine's geometry made of child geometries.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class GeometryGroup : Geometry
    {
        private readonly GeometryCollection _children = new GeometryCollection();

        public GeometryCollection Children
        {
            get { return this._children; }
        }
    }
}
