/*
 * Defines a chart indicator that hands its calculation to a separate strategy object. It holds two
 * dependency properties, Period with a default of 20 and Multiplier with a default of 2, and
 * returns their values through PeriodOverride and MultiplierOverride. CreateExternalObject builds
 * the matching platform series from this instance.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class BollingerBandWidthIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty
            = CreatePeriodProperty(20, typeof(BollingerBandWidthIndicator));
        internal const string MultiplierPropertyName = "Multiplier";
        public static readonly DependencyProperty MultiplierProperty
           = CreateMultiplierProperty(2, typeof(BollingerBandWidthIndicator));

        public BollingerBandWidthIndicator()
        {
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // Passes this instance to the platform-side series so that the two objects are linked.
            return new Infragistics.Win.DataVisualization.BollingerBandWidthIndicator(this);
        }
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // A new strategy instance is built on every read of this property; none is cached.
                return new Infragistics.Controls.Charts.CalculationStrategies.BollingerBandWidthIndicatorStrategy();
            }
        }
        protected override System.Type StyleKeyType
        {
            get
            {
                return typeof(BollingerBandWidthIndicator);
            }
        }

        /// <summary>
        /// Indicator period.
        /// </summary>
        [WidgetDefaultNumber(20)]
        [WFWidgetCategory("Behavior")]
        public int Period
        {
            get
            {
                // Unboxes the stored value directly to int, which works because the property is
                // registered with the integer default 20.
                return (int)GetValue(PeriodProperty);
            }
            set
            {
                SetValue(PeriodProperty, value);
            }
        }

        /// <summary>
        /// For internal use
        /// </summary>
        protected override int PeriodOverride()
        {
            // Reads the dependency property on each call, so a new Period value is seen on the
            // next call.
            return this.Period;
        }

        /// <summary>
        /// Indicator Multiplier.
        /// </summary>
        [WidgetDefaultNumber(2)]
        [WFWidgetCategory("Behavior")]
        public double Multiplier
        {
            get
            {
                return (double)GetValue(MultiplierProperty);
            }
            set
            {
                SetValue(MultiplierProperty, value);
            }
        }

        /// <summary>
        /// For internal use
        /// </summary>
        protected override double MultiplierOverride()
        {
            // Same pass-through as PeriodOverride: the current Multiplier is read on each call.
            return this.Multiplier;
        }
    }
}
