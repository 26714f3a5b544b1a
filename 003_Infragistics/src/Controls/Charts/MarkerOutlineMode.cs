using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies how to handle the marker outline.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum MarkerOutlineMode
	{
		/// <summary>
		/// The outline mode is explicitly detemined by what the user has specified for the MarkerOutline.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// The brush specified by the <see cref="MarkerBrush"/> is applied to the outline of the marker.
		/// </summary>
		Normal = 1,
		/// <summary>
		/// The marker outline is set to match the marker brush.
		/// </summary>
		MatchMarkerBrush = 2
	}
}
