/*
 * Registers the form description, and through it its event argument types, on a context.
 */
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class WebFormDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebFormDescriptionMetadata.Register(context);
        }
    }
}
