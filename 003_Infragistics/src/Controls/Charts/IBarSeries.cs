/*
 * Bar series contract: values run along a numeric X axis, categories sit on a category Y axis, and
 * the series reports its preferred category mode.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IBarSeries
    {
        NumericXAxis XAxis { get; set; }
        CategoryYAxis YAxis { get; set; }

        CategoryMode GetPreferredCategoryMode();
    }
}
