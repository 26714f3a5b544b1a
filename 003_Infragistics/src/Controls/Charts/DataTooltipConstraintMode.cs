using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Defines what area can contain tooltips and what remains clipped.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum DataTooltipConstraintMode
{
	//
	// Summary:
	//     Defaults to DataTooltipConstraintMode.Chart
	Auto,
	//
	// Summary:
	//     Tooltips may be displayed outside of the DataChart as long as it is within
	//     application bounds.
	Application,
	//
	// Summary:
	//     Tooltips may be displayed anywhere in the DataChart but not outside.
	Chart,
	//
	// Summary:
	//     Tooltips may only be displayed in the plot area.
	PlotArea,
	//
	// Summary:
	//     Tooltips may be displayed anywhere and not be clipped.
	None
}
