// Stand-in for the chart engine's DataAbbreviationMode enumeration: how data values are abbreviated (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataAbbreviationMode
    {
        Auto,
        None,
        Independent,
        Independently,
        Shared,
        Unset,
        Unknown,
        Thousands,
        Millions,
        Billions,
        Trillions,
        Quadrillions
    }
}
