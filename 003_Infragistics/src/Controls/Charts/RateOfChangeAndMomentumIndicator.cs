using System;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Points are computed by RateOfChangeAndMomentumIndicatorStrategy. This class supplies only
	/// that strategy and the look-back period, which defaults to 14.
	/// </summary>
	internal class RateOfChangeAndMomentumIndicator : StrategyBasedIndicator
    {
		#region Methods


		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.RateOfChangeAndMomentumIndicator(this);
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="RateOfChangeAndMomentumIndicator"/> class.
		/// </summary>
		public RateOfChangeAndMomentumIndicator()
		{
		}

		#endregion //Methods

        #region Overrides

        /// <summary>
        /// Gets the calculation strategy used to produce the target series' points when calculating.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // Every read returns a new strategy instance, so no calculation state is shared
                // between reads.
                return new Charts.CalculationStrategies.RateOfChangeAndMomentumIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the default style key that determines the appearance of the control.
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(RateOfChangeAndMomentumIndicator); }
        }
        #endregion  // Overrides

        #region Period


		/// <summary>
		/// Gets/sets the period over which to calculate the values of this indicator.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The period of this indicator determines how far in the past to look when calculating 
		/// the 'current' indicator value.  All points that are no longer a part of the 'look-back'
		/// at a given point will no longer contribute to and be removed from the value of that point.
		/// </para>
		/// </remarks>
		[WidgetDefaultNumber(14)]
		[WFWidgetCategoryAttribute("Behavior")]
		public int Period
		{
			// This is backed by PeriodProperty, whose default of 14 must stay equal to the
			// WidgetDefaultNumber attribute above.
			get { return (int)this.GetValue(RateOfChangeAndMomentumIndicator.PeriodProperty); }
			set { this.SetValue(RateOfChangeAndMomentumIndicator.PeriodProperty, value); }
		}


		#endregion // Period

		#region DependencyProperties


		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		
		public static readonly Portable.Components.DependencyProperty PeriodProperty =
			StrategyBasedIndicator.CreatePeriodProperty(14, typeof(RateOfChangeAndMomentumIndicator));


		#endregion // DependencyProperties

		#region Overrides

		#region PeriodOverride

		/// <summary>
		/// Our implementation of PeriodOverride
		/// </summary>
		protected override int PeriodOverride()
		{
			// These overrides let the base indicator read and write the period through Period. A
			// change made from the base side therefore goes through SetValue, just like a change
			// from a caller.
			return this.Period;
		}

		#endregion //PeriodOverride

		#region SetPeriodOverride

		/// <summary>
		/// Our implementation of SetPeriodOverride
		/// </summary>
		protected internal override void SetPeriodOverride(int period)
		{
			this.Period = period;
		}

		#endregion //SetPeriodOverride

		#endregion //Overrides
    }
}
