/*
 * Entry point that registers the grid actions base directive with a context, and through it the
 * button and action strip types.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebGridActionsBaseDirectiveDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridActionsBaseDirectiveDescriptionMetadata.Register(context);
        }
    }
}
