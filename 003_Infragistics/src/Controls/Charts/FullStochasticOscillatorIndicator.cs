using System;
using System.Windows;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics;

#pragma warning disable
namespace Infragistics.Controls.Charts
{
    using Infragistics.Controls.Charts.CalculationStrategies;

    /// <summary>
    /// Represents a stochastic oscillator indicator series.
    /// </summary>
    /// <remarks>
    /// <p class="body"><see cref="Infragistics.Controls.Charts.FullStochasticOscillatorIndicator"/> helps to forecast when the price of a security will change its trend.
    /// Indicator calculates the %K and %D lines, where %K is the current close position relative to the selected period, and %D is a moving average of %K.
    /// </p>
    /// </remarks>        
    internal partial class FullStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// SmoothingPeriod string constant.
        /// </summary>
        internal const string SmoothingPeriodPropertyName = "SmoothingPeriod";

        /// <summary>
        /// TriggerPeriod string constant.
        /// </summary>
        internal const string TriggerPeriodPropertyName = "TriggerPeriod";

        /// <summary>
        /// Wraps this indicator in the Windows Forms series object; the wrapper gets this instance,
        /// not a copy of its settings.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.FullStochasticOscillatorIndicator(this);
        }

        #region Constructor

        /// <summary>
        /// Creates a new instance of the <see cref="Infragistics.Controls.Charts.FullStochasticOscillatorIndicator"/> class.
        /// </summary>
        public FullStochasticOscillatorIndicator()
        {
            // Trend-line defaults: a gray brush and an exponential average over 3 periods. The
            // property setters may override them later.
            TrendLineBrush = new Brush { Fill = "#565656" };
            TrendLineType = TrendLineType.ExponentialAverage;
            TrendLinePeriod = 3;
        }
        #endregion //Constructor

        #region Overrides

        /// <summary>
        /// Gets the calculation strategy used by the indicator.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read builds a new strategy instance. Nothing is cached, so any state held
            // inside the strategy does not carry over between reads.
            get { return new FullStochasticOscillatorIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the type used for determining the default style key.
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(FullStochasticOscillatorIndicator); }
        }
        #endregion //Overrides

        #region Dependency Properties

        #region Period

        /// <summary>
        /// Gets or sets the number of periods used in the calculation of the stochastic oscillator. 
        /// </summary>        
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(14)]
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Behavior")]
        public int Period
        {
            // The cast assumes the stored value is an int. CreatePeriodProperty registers it with
            // a default of 14, which matches the widget attribute.
            get { return (int)GetValue(PeriodProperty); }
            set { SetValue(PeriodProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="Period"/> dependency property.
        /// </summary>                
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(14, typeof(FullStochasticOscillatorIndicator));

        /// <summary>
        /// Gets the value of the <see cref="Period"/> dependency property.
        /// </summary>
        /// <returns>Returns the raw value for the <see cref="Period"/> property.</returns>
        protected override int PeriodOverride()
        {
            // The base indicator reads the main period through this override rather than through
            // Period directly.
            return Period;
        }

        /// <summary>
        /// Sets a value to the <see cref="Period"/>.
        /// </summary>
        /// <param name="period">Value to set to <see cref="Period"/>.</param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Lets the base indicator write the main period. The write goes through the dependency
            // property, so change notification still fires.
            Period = period;
        }

        #endregion //Period

        #region SmoothingPeriod

        /// <summary>
        /// Gets or sets the Smoothing value.
        /// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(3)]
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Behavior")]
        [Infragistics.Portable.Runtime.DontObfuscate]
        public int SmoothingPeriod
        {
            get { return (int)GetValue(SmoothingPeriodProperty); }
            set { SetValue(SmoothingPeriodProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="SmoothingPeriod"/> dependency property.
        /// </summary>                
        public static readonly DependencyProperty SmoothingPeriodProperty =
            StrategyBasedIndicator.CreatePeriodPropertyHelper(3, typeof(FullStochasticOscillatorIndicator), SmoothingPeriodPropertyName);

        /// <summary>
        /// Gets the short period value used in the calculation.
        /// </summary>
        /// <returns>Returns the <see cref="SmoothingPeriod"/>.</returns>
        protected override int ShortPeriodOverride()
        {
            // SmoothingPeriod is what the base indicator treats as the short period.
            return SmoothingPeriod;
        }
        #endregion

        #region TriggerPeriod

        /// <summary>
        /// Gets the Trigger period value used in the calculation.
        /// </summary>
        [Infragistics.Portable.Runtime.WidgetDefaultNumberAttribute(3)]
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Behavior")]
        public int TriggerPeriod
        {
            get { return (int)GetValue(TriggerPeriodProperty); }
            set { SetValue(TriggerPeriodProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="TriggerPeriod"/> dependency property.
        /// </summary>                
        public static readonly DependencyProperty TriggerPeriodProperty =
            StrategyBasedIndicator.CreatePeriodPropertyHelper(3, typeof(FullStochasticOscillatorIndicator), TriggerPeriodPropertyName);

        /// <summary>
        /// Gets the long period value used in the calculation.
        /// </summary>
        /// <returns>Returns the <see cref="TriggerPeriod"/>.</returns>
        protected override int LongPeriodOverride()
        {
            // TriggerPeriod is handed to the base as the long period and also as the trend period
            // below, so one setting drives both.
            return TriggerPeriod;
        }

        /// <summary>
        /// Gets the value of the <see cref="TriggerPeriod"/> dependency property.       
        /// </summary>
        /// <returns>Returns the raw value for the <see cref="TriggerPeriod"/> property.</returns>
        protected override int TrendPeriodOverride()
        {
            // Returns the same value as LongPeriodOverride. Changing TriggerPeriod therefore moves
            // both the long period and the trend period together.
            return TriggerPeriod;
        }
        #endregion
 

        #endregion //Dependency Properties
    }
}
#pragma warning restore
