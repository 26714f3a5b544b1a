// Stand-in for the chart engine's DataLegendUnitsMode enumeration: how a data legend shows units (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataLegendUnitsMode
    {
        Auto,
        Always,
        Never,
        None
    }
}
