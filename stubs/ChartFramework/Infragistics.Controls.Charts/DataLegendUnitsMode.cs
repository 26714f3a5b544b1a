// Stand-in for the chart engine's DataLegendUnitsMode enumeration: how a data legend shows units.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendUnitsMode
    {
        Auto,
        Always,
        Never
    }
}
