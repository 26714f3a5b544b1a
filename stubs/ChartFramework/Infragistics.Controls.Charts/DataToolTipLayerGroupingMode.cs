// Stand-in for the chart engine's DataToolTipLayerGroupingMode enumeration: how a data tooltip layer groups series.
namespace Infragistics.Controls.Charts
{
    internal enum DataToolTipLayerGroupingMode
    {
        Auto,
        Grouped,
        Individual,
        Never
    }
}
