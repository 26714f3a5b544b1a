// Stand-in for the chart engine's path segment collection: the segments of a PathFigure.
using System.Collections.ObjectModel;

namespace Infragistics.Portable.Graphics.Media
{
    public class PathSegmentCollection : Collection<PathSegment>
    {
    }
}
