/*
 * Adapts generic series to financial overlays. It identifies overlays by the series flag and
 * forwards member paths and axes by casting to FinancialOverlay. Those setters should therefore
 * receive only series that passed MatchesType, or the cast throws.
 */
namespace Infragistics.Controls.Charts
{
	internal class OverlayProxy:IOverlayProxy
	{
		public bool MatchesType(Series series)
		{
			if (series.IsFinancialOverlay)
				return true;

			return false;
		}

		public void SetCloseMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).CloseMemberPath = v;
		}

		public void SetHighMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).HighMemberPath = v;
		}

		public void SetLowMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).LowMemberPath = v;
		}

		public void SetMultiplier(Series series, double indicatorMultiplier)
		{
			// The multiplier is applied only when the runtime type name is exactly
			// BollingerBandsOverlay, and it is set through reflection on that type's Multiplier
			// property. Any other series is left unchanged.
			string seriesName = series.GetType().Name;
			if (seriesName == "BollingerBandsOverlay" )
				series.GetType().GetProperty("Multiplier").SetValue(series, indicatorMultiplier, null);
		}

		public void SetOpenMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).OpenMemberPath = v;
		}

		public void SetVolumeMemberPath(Series overlay, string v)
		{
			((FinancialOverlay)overlay).VolumeMemberPath = v;
		}

		public void SetXAxis(Series overlay, CategoryAxisBase xAxis)
		{
			((FinancialOverlay)overlay).XAxis = xAxis;
		}

		public void SetYAxis(Series overlay, NumericYAxis yAxis)
		{
			((FinancialOverlay)overlay).YAxis = yAxis;
		}
	}
}
