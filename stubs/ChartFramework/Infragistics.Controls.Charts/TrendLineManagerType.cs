// Stand-in for the chart engine's TrendLineManagerType: the kind of trend line manager a series uses.
namespace Infragistics.Controls.Charts
{
    public enum TrendLineManagerType
    {
        Category,
        Scatter,
        Sorting
    }
}
