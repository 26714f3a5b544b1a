// Stand-in for the chart engine's BollingerBandsOverlayDescriptionModule: registers the BollingerBandsOverlay description metadata.
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class BollingerBandsOverlayDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BollingerBandsOverlayDescriptionMetadata.Register(context);
        }
    }
}
