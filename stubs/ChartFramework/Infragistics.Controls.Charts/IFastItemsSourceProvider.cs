// Stand-in for the chart engine's provider of the shared fast items sources of a chart's data sources.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IFastItemsSourceProvider
    {
    }
}
