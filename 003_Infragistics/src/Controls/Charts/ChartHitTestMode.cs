using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes which mode to use when determining which series, if any, are under
//     the mouse.
[XamWidget]
[UwpWidget]
[WFWidget]
[HybridJavaWidget]
[DontHide]
internal enum ChartHitTestMode
{
	//
	// Summary:
	//     The algorithm will be determine automatically. Presently, that value will correspond
	//     to Computational
	Auto,
	//
	// Summary:
	//     Tests are performed by checking the bounds of elements in the chart.
	Computational,
	//
	// Summary:
	//     Tests are performed using hidden hit test detection shapes and an offscreen
	//     buffer.
	ColorEncoded,
	//
	// Summary:
	//     Tests are performed using all known mechanisms, provided que is not overloaded.
	//     Items that are in need of information that is not computational, for example
	//     due to being in an unresolved Lambert azimuthal equal area state, are queued.
	Mixed,
	//
	// Summary:
	//     Tests are performed using all known mechanisms, provided que is not overloaded.
	//     Items that are in need of information that is not computational, for example
	//     due to being in an unresolved Lambert azimuthal equal area state, are queued.
	MixedFavoringComputational
}
