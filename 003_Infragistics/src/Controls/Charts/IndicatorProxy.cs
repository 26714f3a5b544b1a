/*
 * Applies indicator settings to chart series through one interface. Each setter writes its value
 * only when the series has the right type. The member-path, brush, display-type and axis setters
 * cast straight to FinancialIndicator. The period, multiplier and event methods check an
 * interface, a class, or the exact runtime type name first, and otherwise do nothing. For some of
 * the type-name matches, the property is set through reflection.
 */
using System;
using System.Reflection;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	internal class IndicatorProxy : IIndicatorProxy
	{
		#region IIndicatorProxy Members

		/// <summary>
		/// Returns true only when the series reports itself as a financial indicator; none of the
		/// setters call this check themselves.
		/// </summary>
		public bool MatchesType(Series series)
		{
			if (series.IsFinancialIndicator)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The cast throws InvalidCastException unless the series is a FinancialIndicator, so
		/// callers must pass one here and in the other direct-cast setters.
		/// </summary>
		public void SetCloseMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).CloseMemberPath = v;
		}

		public void SetDisplayType(Series indicator, IndicatorDisplayType indicatorDisplayType)
		{
			((FinancialIndicator)indicator).DisplayType = indicatorDisplayType;
		}

		public void SetHighMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).HighMemberPath = v;
		}

		public void SetLongPeriod(Series series, int indicatorLongPeriod)
		{
			if (series is IShortPeriodLongPeriod)
			{
				((IShortPeriodLongPeriod)series).LongPeriod = indicatorLongPeriod;
			}
		}

		public void SetLowMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).LowMemberPath = v;
		}

		public void SetNegativeBrush(Series indicator, Infragistics.Portable.Graphics.Media.Brush brush)
		{
			((FinancialIndicator)indicator).NegativeBrush = brush;
		}

		public void SetOpenMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).OpenMemberPath = v;
		}

		public void SetPeriodOverride(Series series, int indicatorPeriod)
		{
			if (series is StrategyBasedIndicator)
			{
				((StrategyBasedIndicator)series).SetPeriodOverride(indicatorPeriod);
			}
		}

		public void SetShortPeriod(Series series, int indicatorShortPeriod)
		{
			if (series is IShortPeriodLongPeriod)
			{
				((IShortPeriodLongPeriod)series).ShortPeriod = indicatorShortPeriod;
			}
		}

		public void SetSignalPeriod(Series series, int indicatorSignalPeriod)
		{
			// The exact runtime type name must match, so a subclass with another name is skipped;
			// the property is found by name and set by reflection with no index arguments.
			if (series.GetType().Name == "MovingAverageConvergenceDivergenceIndicator")
			{
				series.GetType().GetProperty("SignalPeriod").SetValue(series, indicatorSignalPeriod, null);
			}
		}

		public void SetSmoothingPeriod(Series series, int indicatorSmoothingPeriod)
		{
			if (series.GetType().Name == "FullStochasticOscillatorIndicator")
			{
				series.GetType().GetProperty("SmoothingPeriod").SetValue(series, indicatorSmoothingPeriod, null);
			}
		}

		public void SetVolumeMemberPath(Series indicator, string v)
		{
			((FinancialIndicator)indicator).VolumeMemberPath = v;
		}

		public void SetXAxis(Series indicator, CategoryAxisBase xAxis)
		{
			((FinancialIndicator)indicator).XAxis = xAxis;
		}

		public void SetYAxis(Series indicator, NumericYAxis yAxis)
		{
			((FinancialIndicator)indicator).YAxis = yAxis;
		}

		public void HandleCustomIndicatorEvent(Series indicator, EventHandler<EventArgs> handler)
		{
			// Attaches a new lambda that forwards sender and arguments to the given handler each
			// time the custom indicator raises Indicator.
			if (indicator.GetType().Name == "CustomIndicator")
			{
				((CustomIndicator)indicator).Indicator += (oo, ee) => handler(oo, ee);
			}
		}

		public void SetMultiplier(Series series, double indicatorMultiplier)
		{
			if (series.GetType().Name == "BollingerBandWidthIndicator")
			{
				series.GetType().GetProperty("Multiplier").SetValue(series, indicatorMultiplier, null);
			}
		}

		#endregion
	}
}
