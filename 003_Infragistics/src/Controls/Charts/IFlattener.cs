/*
 * Takes a point list and a resolution and returns a flattened point list; implementations decide
 * which points to keep.
 */
using Infragistics.Portable;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IFlattener
    {
        IList<Point> Flatten(IList<Point> points, double resolution);
    }
}
