using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the visual representation of a <see cref="DataChartIndicatorsModel"/>.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum IndicatorDisplayType
	{
		/// <summary>
		/// Indicator is displayed as a line series.
		/// </summary>
		/// <seealso cref="Series"/>
		Line,

		/// <summary>
		/// Indicator is displayed as an area series.
		/// </summary>
		/// <seealso cref="Series"/>
		Area,

		/// <summary>
		/// Indicator is displayed as a column series.
		/// </summary>
		/// <seealso cref="Series"/>
		Column,

	}
}
