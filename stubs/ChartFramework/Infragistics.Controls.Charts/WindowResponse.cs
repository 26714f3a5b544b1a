// Stand-in for the chart engine's WindowResponse: when a chart applies a change of its window.
namespace Infragistics.Controls.Charts
{
    public enum WindowResponse
    {
        Deferred,
        Immediate
    }
}
