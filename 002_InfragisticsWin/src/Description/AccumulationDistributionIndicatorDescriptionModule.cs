/*
 * Registers the accumulation/distribution indicator description, and all of the work happens in
 * the metadata class's Register.
 */
using System.Linq.Expressions;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class AccumulationDistributionIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            AccumulationDistributionIndicatorDescriptionMetadata.Register(context);
        }

    }
}
