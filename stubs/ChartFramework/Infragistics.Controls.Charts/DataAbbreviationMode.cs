// Stand-in for the chart engine's DataAbbreviationMode enumeration: how data values are abbreviated.
namespace Infragistics.Controls.Charts
{
    internal enum DataAbbreviationMode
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
