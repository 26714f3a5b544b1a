using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the highlighting of the series when the mouse hovers over legend items.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum LegendHighlightingMode
	{
		/// <summary>
		/// Legend highlighting is triggered by specific item level highlight when the cursor is over items
		/// and by the legend highlight when the cursor is over a series.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> Legend highlighting for things such as the PieChart and the 
		/// RadialGaugeModel are by-item always.</para>
		/// </remarks>
		Auto = 0,

		/// <summary>
		/// No Legend highlighting at all.
		/// </summary>
		None = 1,

		/// <summary>
		/// Highlighting is always applied to the entire series.
		/// </summary>
		MatchSeries = 2
	}
}
