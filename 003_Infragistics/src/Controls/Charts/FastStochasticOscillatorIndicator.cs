/*
 * Chart indicator that uses the fast stochastic oscillator calculation strategy, sets up a trend
 * line in its constructor and keeps its Period in a dependency property. The base class reaches
 * the period through PeriodOverride and SetPeriodOverride, and both go through Period, so reads
 * and writes share one store.
 */
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class FastStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            return new Win.DataVisualization.FastStochasticOscillatorIndicator(this);
        }

        public FastStochasticOscillatorIndicator()
        {
            // These trend line values are set at construction, so any later assignment replaces
            // them.
            this.TrendLineBrush = new Brush() { Fill = "#565656" };
            this.TrendLineType = TrendLineType.TrendLine10;
            // This trend line period of 3 is separate from the indicator's Period, which defaults
            // to 14.
            this.TrendLinePeriod = 3;
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new FastStochasticOscillatorIndicatorStrategy();
            }
        }

        protected override Type StyleKeyType
        {
            get
            {
                return typeof(FastStochasticOscillatorIndicator);
            }
        }

        #region Period


        /// <summary>
        /// Keep this 14 in step with the value passed to CreatePeriodProperty below.
        /// </summary>
        [WidgetDefaultNumber(14)]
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


        public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(FastStochasticOscillatorIndicator));

        #endregion // Period
    }
}
