// Stand-in for the chart engine's rule by which the data adapter picks series for a data source.
using System;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public interface IDataSeriesAdapterRule
    {
    }
}
