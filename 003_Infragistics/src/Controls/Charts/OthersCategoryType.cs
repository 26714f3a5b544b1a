using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the types of displayed values for the Others category
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
		[WinMDType()]
	internal enum OthersCategoryType
	{
		/// <summary>
		/// Others category displays the number of individual items that are below a given the threshold value
		/// </summary>
		Number,

		/// <summary>
		/// Others category displays the sum of the values of all items that are below a threshold value
		/// </summary>
		Percent
	}
}
