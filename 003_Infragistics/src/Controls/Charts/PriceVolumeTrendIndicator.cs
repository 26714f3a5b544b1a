using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
using System;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Indicator which calculates the PVT value based on the data source of market low, high, close, and volume.
    /// </summary>
    /// <remarks>
    /// <para class="body">The <b>PriceVolumeTrendIndicator</b> allows you to calculate the PVT for a given data source and tie the value of the PVT to an axis, 
    /// in order to generate a series of values that you may display as part of the chart. This allows you to do any number of things with this information, 
    /// either in the form of displaying the overall index itself, using it to view trends in market value vs. volume, or reuse the result itself to create 
    /// new indicators which exploit this information again.</para>
    /// </remarks>
    internal class PriceVolumeTrendIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Creates the external series object for this indicator.
        /// </summary>
        /// <returns></returns>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // The wrapper is given this instance, so it wraps this indicator rather than copying
            // it.
            return new Infragistics.Win.DataVisualization.PriceVolumeTrendIndicator(this);
        }

        /// <summary>
        /// Gets an instance of the indicator calculation strategy that will be used to calculate the indiciator values.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read creates a new strategy, so no calculation state carries over between
            // reads.
            get { return new PriceVolumeTrendIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the type that is copied for style selection 
        /// </summary>
        protected override Type StyleKeyType
        {
            // The class is not sealed, so a derived indicator keeps this style key unless it
            // overrides the property.
            get { return typeof(PriceVolumeTrendIndicator); }
        }
    }
}
