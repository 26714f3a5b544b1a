// Stand-in for the chart engine's ToolTipType: the kind of tooltip a domain chart shows.
namespace Infragistics.Controls.Charts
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
