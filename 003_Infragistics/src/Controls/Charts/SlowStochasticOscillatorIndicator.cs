using System;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Slow stochastic oscillator series. Its computation is delegated to a strategy object, and a
	/// new one is created on every read of CalculationStrategy. The constructor sets up the trend
	/// line with a fixed fill color, a simple moving average and a three-point period. Period is
	/// stored in a dependency property whose default is 14, and the two override methods let the
	/// base class read and write it.
	/// </summary>
	internal class SlowStochasticOscillatorIndicator : StrategyBasedIndicator
	{
		#region Infragistics
		internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SlowStochasticOscillatorIndicator(this);
		}
		#endregion

		#region ctor

		public SlowStochasticOscillatorIndicator()
			: base()
		{
			this.TrendLineBrush = new Brush {Fill = "#565656" };
			this.TrendLineType = TrendLineType.SimpleMovingAverage;
			// This trend line smoothing period is separate from Period, whose default is 14.
			this.TrendLinePeriod = 3;
		}

		#endregion // ctor

		#region Overrides

		#region CalculationStrategy
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get { return new CalculationStrategies.SlowStochasticOscillatorIndicatorStrategy(); }
		}

		#endregion // CalculationStrategy

		#region StyleKeyType

		protected override Type StyleKeyType
		{
			get { return typeof(SlowStochasticOscillatorIndicator); }
		}
		#endregion // StyleKeyType

		#endregion // Overrides

		#region Public properties

		#region Period

		/// <summary>
		/// The default of 14 passed here matches the WidgetDefaultNumber attribute on the property.
		/// </summary>
		public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(SlowStochasticOscillatorIndicator));

		[WidgetDefaultNumber(14)]
		[WFWidgetCategory("Behavior")]
		public int Period
		{
			get { return (int)this.GetValue(PeriodProperty); }
			set { this.SetValue(PeriodProperty, value); }
		}

		/// <summary>
		/// The base indicator gets the period through this method, so the value always comes from
		/// PeriodProperty.
		/// </summary>
		protected override int PeriodOverride()
		{
			return this.Period;
		}

		protected internal override void SetPeriodOverride(int period)
		{
			// Writes through the public setter, so a period set by the base class lands in the
			// same dependency property.
			this.Period = period;
		}
		#endregion // Period

		#endregion // Public properties    
	}
}
