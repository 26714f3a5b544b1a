// Stand-in for the chart engine's DateTimeFormatSpecifierDescriptionModule: registers the DateTimeFormatSpecifier description metadata.
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class DateTimeFormatSpecifierDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DateTimeFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
