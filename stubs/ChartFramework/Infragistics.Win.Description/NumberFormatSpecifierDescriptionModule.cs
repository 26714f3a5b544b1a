// Stand-in for the chart engine's description type NumberFormatSpecifierDescriptionModule: registers the description metadata of its types.
using System;

namespace Infragistics.Win.Description
{
    public class NumberFormatSpecifierDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumberFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
