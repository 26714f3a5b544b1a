// Stand-in for the chart engine's ZoomCoercionMode: how zooming is constrained.
namespace Infragistics.Controls.Charts
{
    public enum ZoomCoercionMode
    {
        Auto,
        AxisConstrained,
        FromChartType,
        Unconstrained
    }
}
