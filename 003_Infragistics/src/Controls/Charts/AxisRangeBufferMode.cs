using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the behavior of attaching series to an axis, when scrolling, zooming
//     or panning.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum AxisRangeBufferMode
{
	//
	// Summary:
	//     The axis will choose the attach behavior = d: the axis HorizontalAlignment
	//     will be series and the axis VerticalAlignment will be seriesMaximum.
	Auto,
	//
	// Summary:
	//     The axis renders a buffer context = d around its alignment value. When scrolled,
	//     that region is used to provide clearance for markers.
	Series,
	//
	// Summary:
	//     The axis aligns its minimum to the minimum in the attached series. It adds
	//     a buffer context = d to the maximum in the attached series when scrolled.
	SeriesMinimum,
	//
	// Summary:
	//     The axis aligns its maximum to the maximum in the attached series. It adds
	//     a buffer context = d to the minimum in the attached series when scrolled.
	SeriesMaximum,
	//
	// Summary:
	//     The axis adds no buffer context = d at all around its alignment value when
	//     panned or scrolled and instead aligns its minimum and maximum to the minimum
	//     and maximum value in the attached series when displayed without a scroll or
	//     zoom applied.
	None
}
