using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes what algorithm will be applied when automatically showing
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum AutoCalloutVisibilityMode
{
	//
	// Summary:
	//     Retain the base behavior. This value is not currently in use.
	Auto,
	//
	// Summary:
	//     Show callouts on a collision-avoided normal placement callout lane close to
	//     the front of the callout layer.
	Normal,
	//
	// Summary:
	//     Puts callouts for each series in a dedicated lane. The exact effect of this
	//     mode depends on container-level layout and settings, and may range from causing
	//     AutoCalloutFollowsTopmostSeries
	//     to be better effective, to callouts overlapping each other and the series stubs
	//     from other series.
	DedicatedLanes
}
