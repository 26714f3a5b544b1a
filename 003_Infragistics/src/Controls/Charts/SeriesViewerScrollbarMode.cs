using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Enumeration representing the mode of a <see cref="SeriesViewer"/>'s horizontal or vertical scrollbar.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesViewerScrollbarMode
	{
		/// <summary>
		/// Scrollbar is not shown.
		/// </summary>
		None = 0,

		/// <summary>
		/// Scrollbars are faded when no interaction is done, and opacity is increased during interactions.
		/// <para>
		/// Interaction is either thumb or the other axis scrollbar hovering, or interactions on the plot area. 
		///	</para>
		/// </summary>
		Fading = 1,

		/// <summary>
		/// Scrollbars are faded to line when no interaction is done, and inflated to a background panel and 
		///	bar during interactions. 
		///	<para>
		///	Interaction is either thumb or the other axis scrollbar hovering, or interactions on the plot area. 
		///	</para>
		/// </summary>
		FadeToLine = 2,

		/// <summary>
		/// Scrollbars are always visible when enabled and have full opacity. No fading occurs.
		/// </summary>
		Persistent = 3
	}
}
