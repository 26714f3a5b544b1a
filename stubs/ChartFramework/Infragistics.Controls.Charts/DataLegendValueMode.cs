// Stand-in for the chart engine's DataLegendValueMode enumeration: how a data legend formats values (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataLegendValueMode
    {
        Auto,
        None,
        Unknown,
        Decimal,
        Currency,
        Percent,
        ItemLabel
    }
}
