// Stand-in for the chart engine's collision mode of the label collision manager.
using System;

namespace Infragistics.Controls.Charts
{
    public enum LabelCollisionManagerCollisionMode
    {
        Auto,
        Greedy,
        SimulatedAnnealing
    }
}
