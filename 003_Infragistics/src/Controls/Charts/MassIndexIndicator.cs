/*
 * A chart indicator whose values come from a calculation strategy that it picks. It pairs with an
 * external wrapper series that is built around this instance.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    [XamWidget(TypeExternal = Namespaces.SharedNamespace + "MassIndexIndicator")]
    internal class MassIndexIndicator : StrategyBasedIndicator
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.MassIndexIndicator(this);
        }


        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Every read returns a new strategy instance, and no strategy is kept on the indicator
            // between reads.
            get { return new MassIndexIndicatorStrategy(); }
        }

        protected override System.Type StyleKeyType
        {
            get { return typeof(MassIndexIndicator); }
        }
    }
}
