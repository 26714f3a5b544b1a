// Stand-in for the chart engine's path shape: a shape drawn from a geometry.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    public class Path : Shape
    {
        public Geometry Data { get; set; }
    }
}
