/*
 * Lets callers configure a HorizontalAnchoredCategorySeries through a plain Series reference.
 * MatchesType tests the type, and each setter casts and assigns one property.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class HorizontalAnchoredCategorySeriesProxy : IHorizontalAnchoredCategorySeriesProxy
	{
		#region Methods

		#region public

		#region MatchesType
		/// <summary>
		/// Call this before any setter: each setter casts directly, so passing another series type
		/// throws InvalidCastException.
		/// </summary>
		public bool MatchesType(Series series)
		{
			return series is HorizontalAnchoredCategorySeries;
		}
		#endregion MatchesType

		#region SetCategoryMode
		public void SetCategoryMode(Series series, CategoryMode mode)
		{
			((HorizontalAnchoredCategorySeries)series).CategoryMode = mode;
		}
		#endregion SetCategoryMode

		#region SetValueMemberPath
		/// <summary>
		/// The path is assigned as given, with no check for null or empty.
		/// </summary>
		public void SetValueMemberPath(Series series, string valueMemberPath)
		{
			((HorizontalAnchoredCategorySeries)series).ValueMemberPath = valueMemberPath;
		}
		#endregion SetValueMemberPath

		#region SetXAxis
		public void SetXAxis(Series series, CategoryAxisBase xAxis)
		{
			((HorizontalAnchoredCategorySeries)series).XAxis = xAxis;
		}
		#endregion SetXAxis

		#region SetYAxis
		public void SetYAxis(Series series, NumericYAxis yAxis)
		{
			((HorizontalAnchoredCategorySeries)series).YAxis = yAxis;
		}
		#endregion SetYAxis

		#region SetTrendLineType
		public void SetTrendLineType(Series series, TrendLineType trendLineType)
		{
			((HorizontalAnchoredCategorySeries)series).TrendLineType = trendLineType;
		}
		#endregion SetTrendLineType

		#endregion

		#endregion Methods
	}

}
