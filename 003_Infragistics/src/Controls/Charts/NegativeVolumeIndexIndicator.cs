/*
 * A chart indicator whose values come from a calculation strategy that it picks. It pairs with an
 * external wrapper series that is built around this instance.
 */
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Runtime;
namespace Infragistics.Controls.Charts
{
    [XamWidget(TypeExternal = Namespaces.SharedNamespace + "NegativeVolumeIndexIndicator")]
    internal class NegativeVolumeIndexIndicator : StrategyBasedIndicator
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // The wrapper is given this instance, which ties the external series to this
            // indicator.
            return new Infragistics.Win.DataVisualization.NegativeVolumeIndexIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A new strategy object is returned on each read rather than a cached one.
            get { return new NegativeVolumeIndexIndicatorStrategy(); }
        }

        protected override System.Type StyleKeyType
        {
            get { return typeof(NegativeVolumeIndexIndicator); }
        }
    }
}
