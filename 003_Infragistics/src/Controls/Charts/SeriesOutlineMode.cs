using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the outline mode for the Series control.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesOutlineMode
	{
		/// <summary>
		/// Specifies the outline mode for the Series control.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// Specifies that the outlines will be visible for the Series control.
		/// </summary>
		Visible = 1,

		/// <summary>
		/// Specifies that the outlines will be collapsed for the Series control.
		/// </summary>
		Collapsed = 2,
	}
}
