// Stand-in for the chart engine's DataLegendLabelMode enumeration: how a data legend shows labels (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataLegendLabelMode
    {
        Auto,
        Always,
        Never,
        Text,
        ValueTitle
    }
}
