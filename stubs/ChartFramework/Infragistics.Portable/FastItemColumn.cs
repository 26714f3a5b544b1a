// Stand-in for the chart engine's column of double values read from every item of a fast items source.
using System;

namespace Infragistics.Portable
{
    internal class FastItemColumn : FastItemsSourceColumn<double>
    {
        public FastItemColumn(FastItemsSource source, string propertyName)
            : base(source, propertyName, FastItemsSource.ToDouble)
        {
            this.Reload();
        }
    }
}
