// Stand-in for the chart engine's TRIXIndicator: the TRIX (triple-smoothed exponential rate of change) indicator.
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class TRIXIndicator : StrategyBasedIndicator
    {
        public TRIXIndicator()
        {
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.TRIXIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get { return new TRIXIndicatorStrategy(); }
        }

        protected override Type StyleKeyType
        {
            get { return typeof(TRIXIndicator); }
        }

        public static readonly Infragistics.Portable.Components.DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(15, typeof(TRIXIndicator));

        [WidgetDefaultNumber(15)]
        [WFWidgetCategory("Behavior")]
        public int Period
        {
            get { return (int)this.GetValue(TRIXIndicator.PeriodProperty); }
            set { this.SetValue(TRIXIndicator.PeriodProperty, value); }
        }

        protected override int PeriodOverride()
        {
            return this.Period;
        }

        protected internal override void SetPeriodOverride(int period)
        {
            this.Period = period;
        }
    }
}
