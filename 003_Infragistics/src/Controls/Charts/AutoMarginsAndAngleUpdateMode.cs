using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes what algorithm will be applied when automatically redetermining an
//     axis' margins and label angle.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum AutoMarginsAndAngleUpdateMode
{
	//
	// Summary:
	//     Automatic updates that would take place based on size changes and axis scale
	//     changes due to access coming into view will not occur unless the AutoMargin\shrinkAxis

	//     property is set to Always.
	None,
	//
	// Summary:
	//     Automatic updates that would take place based on size changes and axis scale
	//     changes due to access coming into view will take place. The axis' scale will
	//     shrink to fit inside the resulting viewport sub-region. If the effective viewport
	//     changes, no automatic action will be taken.
	SizeChanging,
	//
	// Summary:
	//     Automatic updates that would take place based on size changes and axis scale
	//     changes due to access coming into view will take place. The axis' scale will
	//     shrink to fit inside the resulting viewport sub-region. If the effective viewport
	//     changes but there is a change in size, the more recent change will take precedence.
	//     Otherwise, the margins and label angle will be updated according to the changes
	//     in the effective viewport.
	SizeChangingAndZoom
}
