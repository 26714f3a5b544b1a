/*
 * Seven Toolbar-prefixed values, numbered 0 to 6 in declared order, so reordering changes their
 * integer values.
 */
namespace Infragistics.Controls.Charts;

internal enum AutomaticSeriesPurpose
{
    ToolbarCrosshairs,
    ToolbarMaxValueLayer,
    ToolbarMinValueLayer,
    ToolbarAvgValueLayer,
    ToolbarSeriesAvgLayer,
    ToolbarCallouts,
    ToolbarFinalValue
}
