using System;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Points are computed by RelativeStrengthIndexIndicatorStrategy with a look-back period that
	/// defaults to 14. Unlike the rate of change indicator, this class also overrides the default
	/// display type.
	/// </summary>
	internal class RelativeStrengthIndexIndicator : StrategyBasedIndicator
    {
        #region Methods


		internal override Win.DataVisualization.Series CreateExternalObject()
		{
			return new Win.DataVisualization.RelativeStrengthIndexIndicator(this);
		}

	 
		/// <summary>
        /// Initializes a new instance of a <see cref="RelativeStrengthIndexIndicator"/> class.
        /// </summary>
        public RelativeStrengthIndexIndicator() : base()
        {
        }

        #endregion //Methods

        #region Overrides

        /// <summary>
        /// Gets the display type used to display the target series.
        /// </summary>
        public override IndicatorDisplayType DefaultDisplayType
        {
            // The indicator is drawn as an area by default. This property only supplies that
            // default to the base indicator.
            get { return IndicatorDisplayType.Area; }
        }

        /// <summary>
        /// Gets the calculation strategy used to produce the target series' points when calculating.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // Each read of this property creates a fresh strategy object.
                return new Charts.CalculationStrategies.RelativeStrengthIndexIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the default style key that determines the appearance of the control.
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(RelativeStrengthIndexIndicator); }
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
			// PeriodProperty is created with a default of 14, which must match the
			// WidgetDefaultNumber attribute so both report the same default.
			get { return (int)this.GetValue(RelativeStrengthIndexIndicator.PeriodProperty); }
			set { this.SetValue(RelativeStrengthIndexIndicator.PeriodProperty, value); }
		}


		#endregion // Period

		#region DependencyProperties


		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property.
		/// </summary>
		public static readonly Portable.Components.DependencyProperty PeriodProperty =
			StrategyBasedIndicator.CreatePeriodProperty(14, typeof(RelativeStrengthIndexIndicator));


		#endregion // DependencyProperties

		#region Overrides

		#region PeriodOverride

		/// <summary>
		/// Our implementation of PeriodOverride
		/// </summary>
		protected override int PeriodOverride()
		{
			// The base indicator's period reads and writes are routed to Period, so values set
			// from either side go through the same dependency property.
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
