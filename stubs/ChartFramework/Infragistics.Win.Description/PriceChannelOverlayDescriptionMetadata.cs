// Stand-in for the chart engine's description type PriceChannelOverlayDescriptionMetadata: the property metadata of PriceChannelOverlay, registered by name.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class PriceChannelOverlayDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Empty in this stub; the engine's version fills in the type's properties.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("PriceChannelOverlay", _metadata);
        }
    }
}
