/*
 * Chart indicator that gives the ease-of-movement calculation strategy to the strategy-based base
 * class and names its own type as the style key. Unlike the other indicators here, it declares no
 * Period property.
 */
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class EaseOfMovementIndicator : StrategyBasedIndicator
    {
        internal override Win.DataVisualization.Series CreateExternalObject()
        {
            return new Win.DataVisualization.EaseOfMovementIndicator(this);
        }

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // Each read returns a new strategy object.
                return new EaseOfMovementIndicatorStrategy();
            }
        }

        protected override Type StyleKeyType
        {
            get
            {
                return typeof(EaseOfMovementIndicator);
            }
        }
    }
}
