// Stand-in for the chart engine's UltimateOscillatorIndicator: the ultimate oscillator indicator (buying pressure over true range on 7, 14 and 28 periods).
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class UltimateOscillatorIndicator : StrategyBasedIndicator
    {
        public UltimateOscillatorIndicator()
        {
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltimateOscillatorIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get { return new UltimateOscillatorIndicatorStrategy(); }
        }

        protected override Type StyleKeyType
        {
            get { return typeof(UltimateOscillatorIndicator); }
        }
    }
}
