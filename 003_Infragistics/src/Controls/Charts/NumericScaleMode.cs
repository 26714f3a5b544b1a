using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies how the values of a data set are scaled along an axis.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum NumericScaleMode
	{
		/// <summary>
		/// The values are scaled linearly, i.e. each data value is scaled by a constant factor.
		/// <seealso cref="NumericScaleMode"/>
		/// </summary>
		Linear = 0,

		/// <summary>
		/// The values are scaled logarithmically, i.e. the scale is relative to the power of 10 of the data values.
		/// </summary>
		Logarithmic = 1,

	}
}
