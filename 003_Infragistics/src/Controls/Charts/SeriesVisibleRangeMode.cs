using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Enumerates the supported visible range modes for a series.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This mode controls which values of your series are incorporated into the axis range
	/// calculations and therefore whether they are displayed in the visible viewport.
	/// </para>
	/// </remarks>
	/// <seealso cref="Series.AxisRangeCalculationMode"/>
	[DontHide]
	[XamWidget]
	[WFWidget]
	[UwpWidget]
	internal enum SeriesVisibleRangeMode
	{
		/// <summary>
		/// Lets the chart select a mode based on the chart type.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// As of 16.2 the AreaChart, LineChart, and RadialLineSeries will use IncludeReferenceValue
		/// if the ReferenceValue is specified otherwise they will use ValuesOnly.
		/// </para>
		/// </remarks>
		Auto = 0,
		/// <summary>
		/// Only the actual data values for the series will influence the visible range of an axis.
		/// For example, if points have {-100, 2, 3, 49, 5, 100} as values, the visible range will
		/// start from -100 and extend to 100.
		/// </summary>
		ValuesOnly = 1,
		/// <summary>
		/// Using this mode not only are the values considered for axis range, but also if the axis
		/// also has a reference value that extends past the range of the values, that reference value
		/// will also be part of the axis range. For example, if points have {-100, 2, 3, 49, 5, 100}
		/// as values and the axis reference value is 123, then visible range will start from -100 and
		/// extend to 123.
		/// </summary>
		IncludeReferenceValue = 2
	}
}
