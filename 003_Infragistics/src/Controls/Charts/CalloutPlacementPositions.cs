using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Specifies the various placement possible positions of the callouts of a DataChart.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum CalloutPlacementPositions
{
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the top of the data.
	Top,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the left of the data.
	Left,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the right of the
	//     data.
	Right,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the bottom of the
	//     data.
	Bottom,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the top-left of
	//     the data.
	TopLeft,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the top-right of
	//     the data.
	TopRight,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the bottom-left
	//     of the data.
	BottomLeft,
	//
	// Summary:
	//     Specifies that the DataChart callouts should be placed on the bottom-right
	//     of the data.
	BottomRight
}
