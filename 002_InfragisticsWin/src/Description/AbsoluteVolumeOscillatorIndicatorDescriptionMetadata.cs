/*
 * Builds and registers the property metadata for the absolute volume oscillator indicator.
 * Register first calls EnsureMetadata, which fills one static dictionary on first use and marks it
 * seen on the given context. Register then maps the type name both to a constructor and to that
 * dictionary.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class AbsoluteVolumeOscillatorIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The dictionary is built once per process, but this check runs on every call, so
            // MarkSeen is skipped for a context that already reports the dictionary.
            if (context.HasMetadata(_metadata))
                return;
            else
                context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
             // Base entries go in first, so a period key added below replaces any base entry with
             // the same name.
             StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";


        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("AbsoluteVolumeOscillatorIndicator",
                                                            () => { return new AbsoluteVolumeOscillatorIndicatorDescription(); });
            context.Register("AbsoluteVolumeOscillatorIndicator", AbsoluteVolumeOscillatorIndicatorDescriptionMetadata._metadata);
        }

    }
}
