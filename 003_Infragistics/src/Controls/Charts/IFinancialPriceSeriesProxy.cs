/*
 * Configures a financial price series through a proxy that takes the series as a plain Series. It
 * offers setters for the open, high, low, close and volume member paths, the category X axis, the
 * numeric Y axis, display type, category mode and trend line, plus getters for the five paths.
 */
namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IFinancialPriceSeriesProxy
    {
        void SetOpenMemberPath(Series priceSeries, string v);
        void SetHighMemberPath(Series priceSeries, string v);
        void SetLowMemberPath(Series priceSeries, string v);
        void SetCloseMemberPath(Series priceSeries, string v);
        void SetVolumeMemberPath(Series priceSeries, string v);
        void SetXAxis(Series priceSeries, CategoryAxisBase xAxis);
        void SetYAxis(Series priceSeries, NumericYAxis yAxis);
        void SetDisplayType(Series priceSeries, PriceDisplayType priceDisplayType);
        void SetCategoryMode(Series priceSeries, CategoryMode mode);
        void SetTrendLineType(Series series, TrendLineType trendLineType);
        /// <summary>
        /// Lets a caller confirm a series is the price series type before passing it to the other
        /// members here, since they all accept any Series.
        /// </summary>
        bool MatchesType(Series ss);

        /// <summary>
        /// Read back the five member paths, in the same order as the setters.
        /// </summary>
        string GetOpenMemberPath(Series financialSeries);
        string GetHighMemberPath(Series financialSeries);
        string GetLowMemberPath(Series financialSeries);
        string GetCloseMemberPath(Series financialSeries);
        string GetVolumeMemberPath(Series financialSeries);
    }
}
