/*
 * Registers the accumulation/distribution indicator with a type description context. Its metadata
 * dictionary is built lazily, once, and holds only the entries the strategy-based indicator
 * metadata copies in, because this type adds no properties. Register makes sure the dictionary
 * exists and is marked seen, then maps the type name to both a constructor and the dictionary.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class AccumulationDistributionIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            else
                context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
             StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);


        }

        public static void Register(TypeDescriptionContext context)
        {
            // This call must come first, because _metadata stays null until EnsureMetadata builds
            // it on the first call.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("AccumulationDistributionIndicator",
                                                            () => { return new AccumulationDistributionIndicatorDescription(); });
            context.Register("AccumulationDistributionIndicator", AccumulationDistributionIndicatorDescriptionMetadata._metadata);
        }

    }
}
