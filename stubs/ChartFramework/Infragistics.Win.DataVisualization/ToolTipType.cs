// Stand-in for the chart engine's ToolTipType: the public tooltip kind, mirroring the engine's ToolTipType values.
namespace Infragistics.Win.DataVisualization
{
    public enum ToolTipType
    {
        Default,
        Item,
        Category,
        None,
        Data
    }
}
