/*
 * Configures a horizontal range category series held as a plain Series: high and low member paths,
 * a category X axis and a numeric Y axis, with MatchesType to check its kind.
 */
namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IHorizontalRangeCategorySeriesProxy
    {
        bool MatchesType(Series series);
        void SetHighMemberPath(Series series, string highMemberPath);
        void SetLowMemberPath(Series series, string lowMemberPath);
        void SetXAxis(Series series, CategoryAxisBase xAxis);
        void SetYAxis(Series series, NumericYAxis yAxis);
    }
}
