// Stand-in for the chart engine's list of geometries drawn as one.
using System.Collections.ObjectModel;

namespace Infragistics.Portable.Graphics.Media
{
    public class GeometryCollection : Collection<Geometry>
    {
    }
}
