// Stand-in for the chart engine's description type SectionHeaderDescriptionModule: registers the description metadata of its types.
using System;

namespace Infragistics.Win.Description
{
    public class SectionHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SectionHeaderDescriptionMetadata.Register(context);
        }
    }
}
