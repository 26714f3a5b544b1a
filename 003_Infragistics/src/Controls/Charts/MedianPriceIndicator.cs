/*
 * A chart indicator whose values come from an itemwise calculation strategy. It pairs with an
 * external wrapper series built around this instance, and it keeps the inherited default display
 * type.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    [XamWidget(TypeExternal = Namespaces.SharedNamespace + "MedianPriceIndicator")]
    internal class MedianPriceIndicator : ItemwiseStrategyBasedIndicator
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.MedianPriceIndicator(this);
        }

        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            // Each read creates a separate strategy object, so callers never share one instance
            // through this property.
            get { return new MedianPriceIndicatorStrategy(); }
        }

        protected override System.Type StyleKeyType
        {
            get { return typeof(MedianPriceIndicator); }
        }
    }
}
