/*
 * Declares a sealed, parameterless chart indicator that gives its strategy-based base class an
 * AccumulationDistributionIndicatorStrategy, builds its Win wrapper around itself and uses its own
 * type as the style key.
 */
using System;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    internal sealed class AccumulationDistributionIndicator : StrategyBasedIndicator
    {
        #region Constructor
        public AccumulationDistributionIndicator()
            : base()
        { }

        #endregion

        #region Overrides
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            return new Win.DataVisualization.AccumulationDistributionIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // Each read creates a new strategy object rather than reusing a cached one.
                return new AccumulationDistributionIndicatorStrategy();
            }
        }
        protected override Type StyleKeyType
        {
            get
            {
                return typeof(AccumulationDistributionIndicator);
            }
        }
        #endregion //Overrides
    }
}
