/*
 * Lets callers test for and configure a HorizontalRangeCategorySeries through a plain Series
 * reference: MatchesType checks the type, and each setter casts the series and assigns one
 * property.
 */
namespace Infragistics.Controls.Charts
{
	internal class HorizontalRangeCategorySeriesProxy : IHorizontalRangeCategorySeriesProxy
	{
		public bool MatchesType(Series series)
		{
			return series is HorizontalRangeCategorySeries;
		}

		/// <summary>
		/// The setters cast without checking, so call MatchesType first; a series of another type
		/// throws InvalidCastException.
		/// </summary>
		public void SetHighMemberPath(Series series, string highMemberPath)
		{
			((HorizontalRangeCategorySeries)series).HighMemberPath = highMemberPath;
		}

		public void SetLowMemberPath(Series series, string lowMemberPath)
		{
			((HorizontalRangeCategorySeries)series).LowMemberPath = lowMemberPath;
		}

		public void SetXAxis(Series series, CategoryAxisBase xAxis)
		{
			((HorizontalRangeCategorySeries)series).XAxis = xAxis;
		}

		public void SetYAxis(Series series, NumericYAxis yAxis)
		{
			((HorizontalRangeCategorySeries)series).YAxis = yAxis;
		}
	}
}
