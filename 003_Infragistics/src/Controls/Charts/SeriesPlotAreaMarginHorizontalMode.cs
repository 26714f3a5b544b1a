using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies how the plot area margins are determined for a series.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesPlotAreaMarginHorizontalMode
	{
		/// <summary>
		/// Mode is chosen automatically.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Series determines both plot area margins, using <see cref="PlotAreaMarginLeft"/> and
		/// <see cref="PlotAreaMarginRight"/>.
		/// </summary>
		LeftMarginRightMargin = 1,
		/// <summary>
		/// Series determines both plot area margins, using <see cref="PlotAreaMarginLeft"/> and
		/// <see cref="PlotAreaMarginRight"/> properties. The margin values are used as plot area buffers and
		/// are shared with all the series using LeftBufferRightBuffer horizontal mode.
		/// </summary>
		LeftBufferRightBuffer = 2,
		/// <summary>
		/// Series determines left plot area begin with <see cref="PlotAreaMarginLeft"/> and right margin with
		/// <see cref="PlotAreaMarginRight"/>.
		/// </summary>
		LeftMarginRightBuffer = 3,
		/// <summary>
		/// Series determines left plot area begin with <see cref="PlotAreaMarginLeft"/> and right margin with
		/// <see cref="PlotAreaMarginRight"/>. The left margin value is used as plot area buffer and is shared with all the series using
		/// LeftBufferRightBuffer horizontal mode.
		/// </summary>
		LeftBufferRightMargin = 4,
		/// <summary>
		/// Margins are not automatically set
		/// </summary>
		None = 5
	}
}
