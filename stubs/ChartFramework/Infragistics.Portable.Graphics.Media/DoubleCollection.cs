// Stand-in for the chart engine's double collection: a list of numbers such as a dash array.
using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    public class DoubleCollection : List<double>
    {
        public DoubleCollection()
        {
        }

        public DoubleCollection(IEnumerable<double> values) : base(values)
        {
        }
    }
}
