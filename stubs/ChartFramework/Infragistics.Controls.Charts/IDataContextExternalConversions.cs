// Stand-in for the chart engine's conversion of engine data contexts to their public wrappers.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IDataContextExternalConversions
    {
        object GetExternalDataContext(DataContext internalDataContext);
    }
}
