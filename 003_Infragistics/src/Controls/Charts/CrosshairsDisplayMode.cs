using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes what portions of the crosshairs layer will active.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum CrosshairsDisplayMode
{
	//
	// Summary:
	//     If both axes can accommodate a crosshair, it will be displayed.
	Auto,
	//
	// Summary:
	//     No crosshairs will be displayed
	None,
	//
	// Summary:
	//     Only the horizontal crosshair will be displayed
	Horizontal,
	//
	// Summary:
	//     Only the vertical crosshair will be displayed
	Vertical,
	//
	// Summary:
	//     Both crosshairs will be displayed if both axes can accommodate a crosshair.
	//     As different series can have different axes, this only takes into consideration
	//     the axes used for category items.
	Both
}
