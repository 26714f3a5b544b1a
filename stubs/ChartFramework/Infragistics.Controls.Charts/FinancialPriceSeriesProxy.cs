// Stand-in for the chart engine's setter and getter of a financial price series' settings for the data chart toolbar.
using System;

namespace Infragistics.Controls.Charts
{
    internal class FinancialPriceSeriesProxy : IFinancialPriceSeriesProxy
    {
        public bool MatchesType(Series series)
        {
            return series is FinancialPriceSeries;
        }

        public void SetOpenMemberPath(Series priceSeries, string v)
        {
            ((FinancialPriceSeries)priceSeries).OpenMemberPath = v;
        }

        public void SetHighMemberPath(Series priceSeries, string v)
        {
            ((FinancialPriceSeries)priceSeries).HighMemberPath = v;
        }

        public void SetLowMemberPath(Series priceSeries, string v)
        {
            ((FinancialPriceSeries)priceSeries).LowMemberPath = v;
        }

        public void SetCloseMemberPath(Series priceSeries, string v)
        {
            ((FinancialPriceSeries)priceSeries).CloseMemberPath = v;
        }

        public void SetVolumeMemberPath(Series priceSeries, string v)
        {
            ((FinancialPriceSeries)priceSeries).VolumeMemberPath = v;
        }

        public void SetXAxis(Series priceSeries, CategoryAxisBase xAxis)
        {
            ((FinancialPriceSeries)priceSeries).XAxis = xAxis;
        }

        public void SetYAxis(Series priceSeries, NumericYAxis yAxis)
        {
            ((FinancialPriceSeries)priceSeries).YAxis = yAxis;
        }

        public void SetDisplayType(Series priceSeries, PriceDisplayType priceDisplayType)
        {
            ((FinancialPriceSeries)priceSeries).DisplayType = priceDisplayType;
        }

        public void SetCategoryMode(Series priceSeries, CategoryMode mode)
        {
            ((FinancialPriceSeries)priceSeries).CategoryMode = mode;
        }

        public void SetTrendLineType(Series series, TrendLineType trendLineType)
        {
            ((FinancialPriceSeries)series).TrendLineType = trendLineType;
        }

        public string GetOpenMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).OpenMemberPath;
        }

        public string GetHighMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).HighMemberPath;
        }

        public string GetLowMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).LowMemberPath;
        }

        public string GetCloseMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).CloseMemberPath;
        }

        public string GetVolumeMemberPath(Series financialSeries)
        {
            return ((FinancialSeries)financialSeries).VolumeMemberPath;
        }
    }
}
