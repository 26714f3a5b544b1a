// Stand-in for the chart engine's column of DateTime values read from every item of a fast items source.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{

    internal class FastItemDateTimeColumn : FastItemsSourceColumn<DateTime>
    {
        public FastItemDateTimeColumn(FastItemsSource source, string propertyName, Func<object, DateTime> convert)
            : base(source, propertyName, convert)
        {
        }

        public List<int> GetSortedIndices()
        {
            List<int> indices = new List<int>();
            for (int i = 0; i < this.Count; i++)
            {
                indices.Add(i);
            }
            indices.Sort((a, b) =>
            {
                int c = this[a].CompareTo(this[b]);
                return c != 0 ? c : a.CompareTo(b);
            });
            return indices;
        }
    }
}
