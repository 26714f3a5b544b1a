using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator that calculates the stochastic RSI value.
    /// </summary>
    internal class StochRSIIndicator : StrategyBasedIndicator
	{
		// Doc Inherited
		internal override Win.DataVisualization.Series CreateExternalObject()
		{
		    return new Win.DataVisualization.StochRSIIndicator(this);
		}

		#region Properties

		#region Public Properties

		#region Period

		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(StochRSIIndicator));

		/// <summary>
		/// Gets/sets the period over which to calculate the stochastic RSI value.
		/// </summary>
		/// <seealso cref="PeriodProperty"/>
		[WidgetDefaultNumber(14.0)]
        [WFWidgetCategory("Behavior")]
        public int Period
		{
			get
			{
				return (int)GetValue(StochRSIIndicator.PeriodProperty);
			}
			set
			{
				SetValue(StochRSIIndicator.PeriodProperty, value);
			}
		}
		#endregion Period

		#endregion Public Properties

		#endregion Properties

		#region Overrides

		#region OnISeriesValueChanged

		#region CalculationStrategy

		/// <summary>
		/// Specialized algorithm used to determine the point values.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			// A fresh strategy is created on every read; callers do not share one instance.
			get { return new StochRSIIndicatorStrategy(); }
		}

		#endregion CalculationStrategy

		#region PeriodOverride
		/// <summary>
		/// Calculates and returns the number of points required for the specific indicator.
		/// </summary>
		protected override int PeriodOverride()
		{
			// The required point count equals Period, which defaults to 14.
			return this.Period;
		}

		#endregion PeriodOverride

		#endregion OnISeriesValueChanged

		#region StyleKeyType

		/// <summary>
		/// Returns the type of the object that's used as the DefaultStyleKey.
		/// </summary>
		protected override Type StyleKeyType
		{
			// StochRSIIndicator itself serves as the DefaultStyleKey, so its own style applies
			// instead of the base indicator's.
			get { return typeof(StochRSIIndicator); }
		}

		#endregion StyleKeyType

		#endregion Overrides

		#region Methods

		#region Public Methods

		#region SetPeriodOverride
		/// <summary>
		/// Sets the desired number of points.
		/// </summary>
		/// <param name="period">The minimum number of points required for the specific indicator.</param>
		protected internal override void SetPeriodOverride(int period)
		{
			// Assigning through Period stores the value in PeriodProperty, the same as setting
			// Period directly.
			this.Period = period;
		}
		#endregion SetPeriodOverride

		#endregion Public Methods

		#endregion Methods
	}
}
