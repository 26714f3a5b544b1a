using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes where a consolidated item will be placed.
[XamWidget]
[UwpWidget]
[WFWidget]
internal enum ConsolidatedItemsPosition
{
	//
	// Summary:
	//     Items will be placed at the minimum.
	Minimum,
	//
	// Summary:
	//     Items wil be placed at the maximum.
	Maximum,
	//
	// Summary:
	//     Items will be placed at the median.
	Median,
	//
	// Summary:
	//     Items will be placed at the relative minimum.
	RelativeMinimum,
	//
	// Summary:
	//     Items will be placed at the relative maximum.
	RelativeMaximum
}
