using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies how the legend handles empty series value items.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[WinMDType()]
	internal enum LegendEmptyValuesMode
	{
		/// <summary>
		/// Items with empty series values are always hidden in the Legend control.
		/// </summary>
		AlwaysHidden,
		/// <summary>
		/// Items with empty series values are always visible in the Legend control.
		/// </summary>
		AlwaysVisible,
		/// <summary>
		/// Items with empty series values are only visible when the value for the <see cref="SeriesItemsCategory.Others"/> category is not empty.
		/// </summary>
		ShowWhenNoOthersCategory
	}
}
