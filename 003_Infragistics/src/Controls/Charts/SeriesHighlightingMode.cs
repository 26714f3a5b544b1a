using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the highlighting for the active series and its display in conjunction with other series.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesHighlightingMode
	{

		/// <summary>	
		/// <para class="body">
		///		Identical to <see cref="SeriesHighlightingMode.BrightenSpecific"/> unless 
		///		<see cref="SeriesViewer.MoveSeriesHoveredOnTop"/> is set to <c>true</c> and the series is 
		///		stacked and overlapping. If the stacking is regular (same series stacked continuously), 
		///		highlighting the series thiat is being hovered is forced. Otherwise, no highlighting is applied 
		///		at all. This is done in order to prevent a <i>jumping series</i>.
		///	</para>
		/// </summary>
		/// <remarks>
		/// Used only when the <see cref="Series.HighlightingBehavior"/> is set to <see cref="SeriesHighlightingBehavior.DirectlyOver"/>.
		/// </remarks>
		Auto = 0,

		/// <summary>
		/// No highlighting of series or markers at all.
		/// </summary>
		None = 1,

		/// <summary>
		/// Only the series being hovered is affected: brightened circle is displayed around the hovered marker.
		/// </summary>
		BrightenSpecific = 2,

		/// <summary>
		/// Brightened circles are displayed around all shown markers in the hovered series.
		/// </summary>
		Brighten = 3,

		/// <summary>
		/// The series being hovered is unaffected when trackball is hovered, but the other series in the 
		/// series viewer control are grayed out.
		/// </summary>
		FadeOthersSpecific = 4,

		/// <summary>
		/// The series being hovered is unaffected when trackball is hovered and other series are fully displayed.
		/// All other series in the series viewer control are grayed out unless they contain the nearest point to trackball.
		/// </summary>
		FadeOthers = 5,
	}
}
