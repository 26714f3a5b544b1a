using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class OverlaysDescriptionModule
	{
		/// <summary>
		/// Registers the type description for the module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Each overlay module registers its own types; the order has no dependency in the
			// shown code.
			PriceChannelOverlayDescriptionModule.Register(context);
			
			BollingerBandsOverlayDescriptionModule.Register(context);
		}
	}
}
