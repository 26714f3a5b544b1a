using Infragistics.Portable.Runtime;
namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the collision avoidance behavior to use when displaying markers in
//     a CategorySeries.
[XamWidget]
[UwpWidget]
[DontHide]
[WFWidget]
internal enum CategorySeriesMarkerCollisionAvoidance
{
	//
	// Summary:
	//     No collision avoidance will be used and all markers will be drawn regardless
	//     of collision with other visuals.
	None,
	//
	// Summary:
	//     When two markers are to be drawn at the same location, no extra visualization
	//     will be provided for the collision the markers collided.
	Omit
}
