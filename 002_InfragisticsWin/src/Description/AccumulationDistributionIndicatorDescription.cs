/*
 * Describes the accumulation/distribution indicator. It adds no properties of its own and only
 * overrides Type with the name its metadata registers.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class AccumulationDistributionIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get
            {
                return "AccumulationDistributionIndicator";
            }
        }
        

    }
}
