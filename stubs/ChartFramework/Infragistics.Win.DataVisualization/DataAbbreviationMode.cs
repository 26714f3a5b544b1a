// Stand-in for the chart engine's DataAbbreviationMode enumeration: how data values are abbreviated (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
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
