/*
 * Works out the index a series should take among the series that SeriesViewerView.GetAllSeries
 * returns for it. A plain series gets one more than the highest existing index, and a fragment
 * gets its parent's index plus its fragment index. The result is -1 for a series with no viewer, a
 * series that is not indexed, an empty series list or a fragment with no fragment index.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Charts
{
    internal partial class XamDataChart
    {
        static internal readonly double DecimalMinimumValueAsDouble = double.MinValue;
        static internal readonly double DecimalMaximumValueAsDouble = double.MaxValue;

        internal static int FindSeriesIndex(Series series)
        {
            if (series.SeriesViewer == null)
            {
                return -1;
            }
            if (series.IsIndexed == false)
            {
                return -1;
            }
            List<Series> allSeries = SeriesViewerView.GetAllSeries(series);
            if (allSeries.Count == 0)
            {
                return -1;
            }
            int maxIndex = -1;
            for (int i = 0; i < allSeries.Count; i++)
            {
                maxIndex = Math.Max(maxIndex, allSeries[i].Index);
            }
            // Example: existing indices 0, 2 and 5 give 6.
            int index = maxIndex + 1;
            if (series.IsFragment)
            {
                index = series.GetFragmentIndex();
                if (index == -1)
                {
                    return -1;
                }
                // Example: fragment index 2 under a parent with index 3 gives 5.
                index = series.ResolveParentSeries().Index + index;
            }
            return index;
        }
    }


}
