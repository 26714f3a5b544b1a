using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the collision avoidance system used to collision avoid callouts.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum CalloutCollisionMode
{
	//
	// Summary:
	//     Selects a collision avoidance algorithm based on the collision detection mode
	//     and the value of Infragistics.Controls.Charts.DataChart.CalloutLayersDesiredCount.
	Auto,
	//
	// Summary:
	//     This algorithm uses a probabilistic method that involves generation of candidate
	//     positions and adjusting these candidates multiple times until it identifies
	//     an equilibrium solution. This method provides the best results but is most
	//     expensive computationally.
	SimulatedAnnealing,
	//
	// Summary:
	//     This algorithm uses an an iterative top-down method that that works on a constraint
	//     satisfaction technique. This appraoch may less optimal than simulated annealing,
	//     particularly for cases with densely populated points will all having bounds
	//     similar in size and overlapping, but it provides more consistent results and
	//     is less expensive computationally.
	Greedy,
	//
	// Summary:
	//     A variant of the greedy algorithm that takes the center of mass into account.
	GreedyCenterOfMass
}
