// Stand-in for the chart engine's TypicalPriceIndicator: the typical price ((high + low + close) / 3) indicator.
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class TypicalPriceIndicator : StrategyBasedIndicator
    {
        public TypicalPriceIndicator()
        {
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.TypicalPriceIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get { return new TypicalPriceIndicatorStrategy(); }
        }

        protected override Type StyleKeyType
        {
            get { return typeof(TypicalPriceIndicator); }
        }
    }
}
