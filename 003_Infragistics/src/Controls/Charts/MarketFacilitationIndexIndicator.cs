/*
 * A chart indicator whose values come from an itemwise calculation strategy. It pairs with an
 * external wrapper series that is built around this instance.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    [XamWidget(TypeExternal = Namespaces.SharedNamespace + "MarketFacilitationIndexIndicator")]
    internal class MarketFacilitationIndexIndicator : ItemwiseStrategyBasedIndicator
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.MarketFacilitationIndexIndicator(this);
        }

        public override IndicatorDisplayType DefaultDisplayType
        {
            // Area replaces the inherited default display type for this indicator.
            get { return IndicatorDisplayType.Area; }
        }

        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            // Each read builds a new strategy object, because none is stored on the indicator.
            get { return new MarketFacilitationIndexIndicatorStrategy(); }
        }

        protected override System.Type StyleKeyType
        {
            get { return typeof(MarketFacilitationIndexIndicator); }
        }
    }
}
