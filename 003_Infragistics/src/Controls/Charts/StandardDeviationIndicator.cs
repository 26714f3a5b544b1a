using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator that calculates the standard deviation.
    /// </summary>
    internal class StandardDeviationIndicator : StrategyBasedIndicator
	{
		// Doc Inherited
		internal override Win.DataVisualization.Series CreateExternalObject()
		{
		    return new Win.DataVisualization.StandardDeviationIndicator(this);
		}

		#region Properties

		#region Public Properties

		#region Period

		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(20, typeof(StandardDeviationIndicator));

		/// <summary>
		/// Gets/sets the period over which to calculate the standard deviation.
		/// </summary>
		/// <seealso cref="PeriodProperty"/>
		[WidgetDefaultNumber(20.0)]
        [WFWidgetCategory("Behavior")]
        public int Period
		{
			get
			{
				return (int)GetValue(StandardDeviationIndicator.PeriodProperty);
			}
			set
			{
				SetValue(StandardDeviationIndicator.PeriodProperty, value);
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
			// Each read returns a new strategy object, so no calculation state is shared between
			// reads.
			get { return new StandardDeviationIndicatorStrategy(); }
		}

		#endregion CalculationStrategy

		#region PeriodOverride
		/// <summary>
		/// Calculates and returns the number of points required for the specific indicator.
		/// </summary>
		protected override int PeriodOverride()
		{
			// The number of points the indicator needs is exactly Period, 20 unless changed.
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
			// This type is the DefaultStyleKey, so styles are looked up for
			// StandardDeviationIndicator and not for its base class.
			get { return typeof(StandardDeviationIndicator); }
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
			// The value is written through Period, so it is stored in PeriodProperty the same way
			// a direct assignment would be.
			this.Period = period;
		}
		#endregion SetPeriodOverride

		#endregion Public Methods

		#endregion Methods
	}
}
