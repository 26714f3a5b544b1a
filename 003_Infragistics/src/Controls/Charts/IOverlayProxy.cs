/*
 * Configures financial overlay series through plain Series references: the category X axis, the
 * numeric Y axis, the five price member paths and a multiplier, with MatchesType to test the
 * series kind. It has the same shape as the indicator proxy, minus the brush, display type and
 * period setters.
 */
namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IOverlayProxy
    {
        void SetXAxis(Series overlay, CategoryAxisBase xAxis);
        void SetYAxis(Series overlay, NumericYAxis yAxis);
        void SetOpenMemberPath(Series overlay, string v);
        void SetHighMemberPath(Series overlay, string v);
        void SetLowMemberPath(Series overlay, string v);
        void SetCloseMemberPath(Series overlay, string v);
        void SetVolumeMemberPath(Series overlay, string v);
        bool MatchesType(Series series);
        void SetMultiplier(Series series, double indicatorMultiplier);
    }
}
