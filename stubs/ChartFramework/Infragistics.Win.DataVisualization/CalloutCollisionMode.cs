// Stand-in for the chart engine's CalloutCollisionMode enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum CalloutCollisionMode
    {
        Auto,
        SimulatedAnnealing,
        Greedy,
        GreedyCenterOfMass
    }
}
