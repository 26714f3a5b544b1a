/*
 * Builds trendline points for category series. PrepareLine works from the trendline host,
 * preparation params, a values holder and an offset. PrepareLineCore takes a value column, a trend
 * type, a period and resolution params, and scales X and Y through the two given functions.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [SwiftClassBoundInterface]
    internal interface IPreparesCategoryTrendline
    {
        void PrepareLine(
            IHasCategoryTrendline trendlineHost,
            PreparationParams p,
            ValuesHolder h,
            double offset);

        /// <summary>
        /// Returns void, so its points come back through the caller's flattenedPoints list.
        /// </summary>
        void PrepareLineCore(
            List<Point> flattenedPoints,
            TrendLineType trendLineType,
            IList<double> valueColumn,
            int period,
            Func<double, double> GetScaledXValue,
            Func<double, double> GetScaledYValue,
            TrendResolutionParams trendResolutionParams);
    }
}
