using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies how to handle the marker fill.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum MarkerFillMode
	{
		/// <summary>
		/// The fill mode is explicitly detemined by what the user has specified for the MarkerBrush.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// The brush specified by the <see cref="MarkerBrush"/> is applied to both the outline and the 
		/// fill of the marker.
		/// </summary>
		Normal = 1,
		/// <summary>
		/// The inner color (aka marker fill) of the marker is set to match the marker outline color.
		/// </summary>
		MatchMarkerOutline = 2
	}
}
