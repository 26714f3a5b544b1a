// Stand-in for the chart engine's SimpleCategorySeriesRule: data series adapter rule that turns a flat list of items into category series.
using System;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public class SimpleCategorySeriesRule : IDataSeriesAdapterRule
    {
    }
}
