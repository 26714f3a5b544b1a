using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the method by which the ComputedPlotAreaMargin of a container is calculated.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum ComputedPlotAreaMarginMode
{
	//
	// Summary:
	//     The plot area margin will be set automatically. Either the value of ComputedPlotAreaMarginMode
	//     or None will be used.
	Auto,
	//
	// Summary:
	//     Uses a margin that is equal to half of the maximum axis margin plus half of
	//     the largest series marker extent.
	Series,
	//
	// Summary:
	//     No margin is used.
	None
}
