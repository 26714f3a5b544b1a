using Infragistics.Portable;
using Infragistics.Portable.Input;
using System;
using System.Collections.Generic;

#if !SILVERLIGHT
using Infragistics.Portable.Controls;
#endif

namespace Infragistics.Controls.Charts
{
	#region IVerticalAnchoredCategorySeriesInteractionManager
	/// <summary>
	/// An interface representing methods common to both <see cref="IBarSeriesInteractionManager"/> and <see cref="IColumnSeriesInteractionManager"/>
	/// Since these two classes both work with the <see cref="VerticalAnchoredCategorySeries"/> class, they can share some code.
	/// This interface helps to ensure that interaction is shared between the two interaction managers appropriately.
	/// </summary>
	[Infragistics.Portable.Runtime.ObfuscationPrefix("e$")]
	internal interface IVerticalAnchoredCategorySeriesInteractionManager
	{
		/// <summary>
		/// Returns the bounding box of the current hovered marker.
		/// </summary>
		Portable.Rect GetSeriesValueMarkerBoundingBox(Series target, List<Portable.Point> markers, Portable.Point world,
				Func<int, Portable.Rect> getMarkerBoundingBox);

		/// <summary>
		/// This is the same as the <see cref="CategoryAxisBase.GetExactItemIndex"/> method, but it takes into account only the series values for the given
		/// series and not the range of the entire axis.
		/// </summary>
		double GetExactItemIndex(Series target, Portable.Point world);
	}
	#endregion

}
