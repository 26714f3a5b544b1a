// Stand-in for the chart engine's BollingerBandsOverlayDescriptionMetadata: the property metadata of Bollinger bands overlay descriptions.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class BollingerBandsOverlayDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Period"] = "Number:int";
            metadata["Multiplier"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("BollingerBandsOverlay", _metadata);
        }
    }
}
