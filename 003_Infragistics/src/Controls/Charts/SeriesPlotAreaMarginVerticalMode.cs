namespace Infragistics.Controls.Charts
{
	using Infragistics.Portable.Runtime;

	/// <summary>
	/// Specifies how the plot area margins are determined by the series.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesPlotAreaMarginVerticalMode
	{
		/// <summary>
		/// Mode is chosen automatically.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Series determines both plot area margins, using <see cref="PlotAreaMarginTop"/> and
		/// <see cref="PlotAreaMarginBottom"/> properties.
		/// </summary>
		BottomMarginTopMargin = 1,
		/// <summary>
		/// Series determines both plot area margins, using <see cref="PlotAreaMarginTop"/> and
		/// <see cref="PlotAreaMarginBottom"/> properties. The margin values are used as plot area buffers and
		/// are shared with all the series using LeftBufferRightBuffer horizontal mode.
		/// </summary>
		BottomBufferTopBuffer = 2,
		/// <summary>
		/// Series determines bottom plot area margin with <see cref="PlotAreaMarginBottom"/> and
		/// top plot area margin with <see cref="PlotAreaMarginTop"/>.
		/// </summary>
		BottomMarginTopBuffer = 3,
		/// <summary>
		/// Series determines bottom plot area margin with <see cref="PlotAreaMarginBottom"/> and
		/// top plot area margin with <see cref="PlotAreaMarginTop"/>. Bottom margin value is used as plot area buffer
		/// and is shared with all the series using LeftBufferRightBuffer horizontal mode.
		/// </summary>
		BottomBufferTopMargin = 4,
		/// <summary>
		/// Margins are not automatically set
		/// </summary>
		None = 5
	}
}
