// Stand-in for the chart engine's SubCollectionsRule: data series adapter rule that turns items holding sub-collections into one series each.
using System;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public class SubCollectionsRule : IDataSeriesAdapterRule
    {
    }
}
