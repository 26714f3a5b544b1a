using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Specifies the various types of collision avoidance that can be applied to the
//     annotations of a DataChart.
[XamWidget]
[UwpWidget]
[DontHide]
[WFWidget]
[HybridJavaWidget]
internal enum CollisionAvoidanceType
{
	//
	// Summary:
	//     Specifies that the DataChart annotations will not do anything about collisions.
	None,
	//
	// Summary:
	//     Specifies that the DataChart annotations will be omitted if they encounter
	//     any other annotations
	Omit,
	//
	// Summary:
	//     Specifies that the DataChart annotations will be faded if they encounter any
	//     other annotations
	Fade,
	//
	// Summary:
	//     Specifies that the DataChart annotations will be shifted or omitted if they encounter
	//     any other annotations.
	OmitAndShift,
	//
	// Summary:
	//     Specifies that the DataChart annotations will be shifted or faded if they encounter
	//     any other annotations.
	FadeAndShift
}
