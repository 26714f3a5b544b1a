/*
 * Chart indicator that uses the detrended price oscillator calculation strategy and keeps its
 * Period in a dependency property. The base class reads the period through PeriodOverride and
 * writes it through SetPeriodOverride. Both of these go through the Period property, so the
 * dependency property is the one place the value is stored.
 */
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class DetrendedPriceOscillatorIndicator : StrategyBasedIndicator
    {
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            return new Win.DataVisualization.DetrendedPriceOscillatorIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // This getter builds a new strategy object on every read, so no calculation state
                // is carried from one read to the next.
                return new DetrendedPriceOscillatorIndicatorStrategy();
            }
        }

        protected override Type StyleKeyType
        {
            get
            {
                return typeof(DetrendedPriceOscillatorIndicator);
            }
        }

        #region Period


        /// <summary>
        /// The 20 here matches the value passed to CreatePeriodProperty below, so change both
        /// together.
        /// </summary>
        [WidgetDefaultNumber(20)]
        [WFWidgetCategory("Behavior")]
        public int Period
        {
            get
            {
                return (int)this.GetValue(PeriodProperty);
            }
            set
            {
                this.SetValue(PeriodProperty, value);
            }
        }

        protected override int PeriodOverride()
        {
            return this.Period;
        }

        protected internal override void SetPeriodOverride(int period)
        {
            this.Period = period;
        }


        public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(20, typeof(DetrendedPriceOscillatorIndicator));

        #endregion // Period

    }
}
