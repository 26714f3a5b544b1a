using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Used to define what order the chart renders the gridlines in.
	/// </summary>
	[HybridJavaWidget]
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum GridMode
	{
		/// <summary>
		/// Gridlines are not rendered.
		/// </summary>
		None,
		/// <summary>
		/// Gridlines are rendered in front of the series.
		/// </summary>
		BeforeSeries,
		/// <summary>
		/// Gridlines are rendered behind the series.
		/// </summary>
		BehindSeries
	}
}
