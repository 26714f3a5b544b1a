// Stand-in for the chart engine's description type PriceChannelOverlayDescriptionModule: registers the description metadata of its types.
using System;

namespace Infragistics.Win.Description
{
    public class PriceChannelOverlayDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PriceChannelOverlayDescriptionMetadata.Register(context);
        }
    }
}
