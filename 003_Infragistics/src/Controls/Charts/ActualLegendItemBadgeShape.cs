using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes what the shape of the legend item badge will be based on LegendItem.Badge. This
//     is used for attachment to series.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
[HybridJavaWidget]
internal enum ActualLegendItemBadgeShape
{
	//
	// Summary:
	//     Badge will be a circle.
	CircleShape,
	//
	// Summary:
	//     Badge will be a line with a marker.
	LineWithMarker,
	//
	// Summary:
	//     Badge will be a line with no markers.
	LineMarkerless,
	//
	// Summary:
	//     Badge will be a bar.
	BarShape,
	//
	// Summary:
	//     Badge will be a column.
	ColumnShape,
	//
	// Summary:
	//     Badge will be a square.
	SquareShape,
	//
	// Summary:
	//     Badge will be a square with financial solid colors.
	SquareFinancial,
	//
	// Summary:
	//     Badge will be a square with financial indicator colors.
	SquareIndicator,
	//
	// Summary:
	//     Badge will be a square with the attach series marker style.
	MarkerShape,
	//
	// Summary:
	//     Badge will be hidden.
	HiddenShape
}
