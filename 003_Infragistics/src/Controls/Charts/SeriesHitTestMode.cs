using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the hit testing mode for markers.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
	internal enum SeriesHitTestMode
	{
		/// <summary>
		/// Computational hit testing is used unless explicitly specified to use <see cref="SeriesHitTestMode.ColorEncoded"/>.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// Intenal calculations are made to determine if mouse/touch has hit a point in a series.
		/// </summary>
		Computational = 1,

		/// <summary>
		/// The SeriesViewer offscreen rendering is implemented at device level instead of using double precision floats.
		/// This prevents antialiasing of the same marker across areas of pixels all belonging to the same item.
		/// </summary>
		ColorEncoded= 2
	}
}
