using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Indicator series that plots the average true range; it is sealed and its values are computed
    /// by AverageTrueRangeIndicatorStrategy.
    /// </summary>
    internal sealed class AverageTrueRangeIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Wraps this series in the matching Windows Forms series object.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.AverageTrueRangeIndicator(this);
        }

        /// <summary>
        /// The public identifier for the <see cref="Period"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(14, typeof(AverageTrueRangeIndicator));

        /// <summary>
        /// Initializes a new instance of the <see cref="AverageTrueRangeIndicator"/> class.
        /// </summary>
        public AverageTrueRangeIndicator()
        {
        }

        /// <summary>
        /// Gets/sets the period used in the indicator calculations
        /// </summary>
        /// <seealso cref="PeriodProperty"/>
        [WidgetDefaultNumber(14)]
        [WFWidgetCategoryAttribute("Behavior")]
        public int Period
        {
            // The value is stored in this class's own PeriodProperty, so it does not share storage
            // with other indicators' Period properties.
            get { return (int)this.GetValue(AverageTrueRangeIndicator.PeriodProperty); }
            set { this.SetValue(AverageTrueRangeIndicator.PeriodProperty, value); }
        }

        /// <summary>
        /// Implements the indicator’s Period property.
        /// </summary>
        protected override int PeriodOverride()
        {
            // Lets StrategyBasedIndicator read the period without knowing this type's dependency
            // property.
            return this.Period;
        }

        /// <summary>
        /// Implements the indicator’s Period property.
        /// </summary>
        protected internal override void SetPeriodOverride(int period)
        {
            // Routes a period set through the base class into the dependency property.
            this.Period = period;
        }

        /// <summary>
        /// Returns the CalculationStrategy that will be used to update the <see cref="StrategyBasedIndicator.IndicatorDataPoints"/>.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A new strategy instance is created on each read.
            get { return new AverageTrueRangeIndicatorStrategy(); }
        }

        /// <summary>
        /// Returns the type used as the key for the style of this control.
        /// </summary>
        protected override System.Type StyleKeyType
        {
            // The style key is this exact type, which keeps its styles separate from other
            // indicators.
            get { return typeof(AverageTrueRangeIndicator); }
        }
    }
}
