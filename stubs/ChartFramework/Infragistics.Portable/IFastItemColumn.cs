// Stand-in for the chart engine's column of values read from every item of a fast items source (a read-only list).
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public interface IFastItemColumn<T> : IList<T>, Infragistics.Controls.Charts.IGetItemAtIndex
    {
        T Minimum { get; }

        T Maximum { get; }

        string PropertyName { get; }

        bool MayContainUnknowns { get; }
    }
}
