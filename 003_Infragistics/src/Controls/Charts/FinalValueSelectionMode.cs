using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes which logic will be used when tagging values in a FinalValueLayer.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum FinalValueSelectionMode
{
	//
	// Summary:
	//     The value selected will be that of Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisible
	//     unless some other mode can be inferred by the other settings on Infragistics.Controls.Charts.DataChart,
	//     namely Infragistics.Controls.Charts.DataChart.SecondaryViewport and Infragistics.Controls.Charts.DataChart.FirstViewport.
	Auto,
	//
	// Summary:
	//     The last visible value will be emitted. This does not calculate highlighting
	//     for segment markers.
	FinalVisible,
	//
	// Summary:
	//     The last visible value, including masks, will be emitted along with highlighting
	//     for segmenting markers.
	FinalVisibleInterpolated,
	//
	// Summary:
	//     The last value will be emitted regardless of visibility.
	[SwiftClientName("trueFinal")]
	[DartClientName("trueFinal")]
	Final
}
