using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Controls.Charts
{
    /// <summary>
	/// Represents an indicator series that indicates the relative strength of buyers or sellers.
	/// </summary>
	/// <remarks>
	/// <p class="body">The <b>ForceIndexIndicator</b> is used to measure the relative strength of buyers and sellers. 
	/// The indicator uses the product of the price and the volume as it main calculation.
	/// </p>
	/// </remarks>
    internal partial class ForceIndexIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Wraps this indicator in the Windows Forms series object, passing this instance.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ForceIndexIndicator(this);
        }

        /// <summary>
        /// Gets the preferred <see cref="IndicatorDisplayType"/> for the indicator.        
        /// </summary>
        /// <remarks>
        /// <p class="body"><c>ForceIndexIndicator</c> class normally uses the <see cref="IndicatorDisplayType.Area"/> display type.</p>
        /// </remarks>
        public override IndicatorDisplayType DefaultDisplayType
        {
            get
            {
                // Area is the preferred display type for this indicator, unlike the base default.
                return IndicatorDisplayType.Area;
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ForceIndexIndicator"/> class.
        /// </summary>
        public ForceIndexIndicator()
        {

        }
        #endregion //Constructor

        /// <summary>
        /// Gets the calculation strategy used by the indicator.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A fresh strategy is created on every read; no instance is kept between calculations.
            get { return new ForceIndexIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the type used for determining the default style key.
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(ForceIndexIndicator); }
        }

        #region Period

        /// <summary>
        /// Gets or sets the number of periods to use in the calculation of the indicator.
        /// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(0)]
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Behavior")]
        public int Period
        {
            // Both the widget attribute and the registered default give a period of 0.
            get { return (int)GetValue(PeriodProperty); }
            set { SetValue(PeriodProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="Period"/> dependency property.
        /// </summary>        
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(0, typeof(ForceIndexIndicator));

        /// <summary>
        /// Gets the value of the <see cref="Period"/> dependency property.       
        /// </summary>
        /// <returns>Returns the raw value for the <see cref="Period"/> property.</returns>
        protected override int PeriodOverride()
        {
            // The base indicator reads the period through this override.
            return Period;
        }

        /// <summary>
        /// Sets a value to the <see cref="Period"/> .        
        /// </summary>
        /// <param name="period">Value to set to <see cref="Period"/> .</param>		
        protected internal override void SetPeriodOverride(int period)
        {
            // Lets the base indicator write the period back. The write goes through the dependency
            // property, so change notification still fires.
            Period = period;
        }
        #endregion
    }
}
#pragma warning restore
