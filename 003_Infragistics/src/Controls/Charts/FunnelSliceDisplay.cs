using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The various styles in which slices can be displayed
	/// </summary>

	[DontHide]
    [TSWidget]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
	internal enum FunnelSliceDisplay
	{
		/// <summary>
		/// All the slices will be drawn with equal width and height.
		/// </summary>
		Uniform,
		/// <summary>
		/// Each slice's width indicates its weight compared to other slices.
		/// </summary>
		Weighted
	}
}
