/*
 * Configures a horizontal anchored category series held as a plain Series: value member path, a
 * category X axis with a numeric Y axis, category mode and trend line type, with MatchesType to
 * check the series kind first.
 */
namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IHorizontalAnchoredCategorySeriesProxy
    {
        bool MatchesType(Series series);
        void SetValueMemberPath(Series series, string valueMemberPath);
        void SetXAxis(Series series, CategoryAxisBase xAxis);
        void SetYAxis(Series series, NumericYAxis yAxis);
        void SetCategoryMode(Series series, CategoryMode mode);
        void SetTrendLineType(Series series, TrendLineType trendLineType);
    }
}
