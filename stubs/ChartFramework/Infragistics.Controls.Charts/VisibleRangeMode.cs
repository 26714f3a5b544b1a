// Stand-in for the chart engine's VisibleRangeMode: which values a series includes when its axis computes the visible range (Automatic lets the series decide).
namespace Infragistics.Controls.Charts
{
    public enum VisibleRangeMode
    {
        Automatic,
        ValuesOnly,
        IncludeReferenceValue
    }
}
