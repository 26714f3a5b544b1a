// Stand-in for the chart engine's path figure collection: the figures of a PathGeometry.
using System.Collections.ObjectModel;

namespace Infragistics.Portable.Graphics.Media
{
    public class PathFigureCollection : Collection<PathFigure>
    {
    }
}
