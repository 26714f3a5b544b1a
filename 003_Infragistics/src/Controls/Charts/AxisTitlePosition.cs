using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes where the title of an axis is presented in relation to the axis.
[XamWidget]
[UwpWidget]
[HybridJavaWidget]
[WFWidget]
[DontHide]
internal enum AxisTitlePosition
{
	//
	// Summary:
	//     The axis title will automatically be placed to the left/bottom of a Infragistics.Controls.Charts.CategoryModeAxisBase
	//     and on the outsidebottom/outsidetop for a Infragistics.Controls.Charts.CategoryAngleAxisBase
	//     or Infragistics.Controls.Charts.CategoryRadiusAxisBase. Value axes automatically
	//     align title on the left/top.
	Auto,
	//
	// Summary:
	//     Title will be placed on the left of the axis.
	Left,
	//
	// Summary:
	//     Title will be placed on the right of the axis.
	Right,
	//
	// Summary:
	//     Title will be placed on the top of the axis.
	Top,
	//
	// Summary:
	//     Title will be placed on the bottom of the axis.
	Bottom
}
