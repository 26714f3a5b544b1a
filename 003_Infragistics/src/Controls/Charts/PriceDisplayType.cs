using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the way prices are being displayed on the chart.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum PriceDisplayType
	{
		/// <summary>
		/// Candlestick style price chart
		/// </summary>
		Candlestick,

		/// <summary>
		/// OHLC style price chart
		/// </summary>
		OHLC
	}
}
