// Stand-in for the chart engine's CategoryTrendLineManager: the trend line manager of category series.
using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class CategoryTrendLineManager : CategoryTrendLineManagerBase
    {
        public override void PrepareLineCore(List<Point> flattenedPoints, TrendLineType trendLineType,
                                              IList<double> valueColumn, int period,
                                              Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, TrendResolutionParams trendResolutionParams)
        {
            // The stand-in draws no trend line: the fit and averages are cleared and
            // flattenedPoints is left untouched, as for TrendLineType.None.
            this.TrendCoefficients = null;
            this.TrendColumn.Clear();
        }
    }
}
