// Stand-in for the chart engine's DomainType enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum DomainType
    {
        Category,
        Financial,
        Scatter,
        Shape
    }
}
