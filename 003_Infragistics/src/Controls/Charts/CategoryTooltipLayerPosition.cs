using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes what options other than Auto are available for CategorySeries with
//     TooltipLayerUsageMode set to automatic. These positions are used for series
//     of which at least one is a CategoryAreaSeries to decide where on a tooltip
//     a data item should be located.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum CategoryTooltipLayerPosition
{
	//
	// Summary:
	//     Where data items are tooltipped (for example, at the tip of a line or column)
	//     is decided automatically.
	Auto,
	//
	// Summary:
	//     The location on the outside containing the axis minima will be tooltipped
	OutsideStart,
	//
	// Summary:
	//     The location inside, but closer to the axis minima, will be tooltipped.
	InsideStart,
	//
	// Summary:
	//     The location inside, but closer to the axis maxima, will be tooltipped.
	InsideEnd,
	//
	// Summary:
	//     The location on the outside containing the axis maxima will be tooltipped.
	OutsideEnd
}
