// Stand-in for the chart engine's WebGridPinningActionsDescriptionModule: adds the (empty) metadata of WebGridPinningActions to a context.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebGridPinningActionsDescriptionModule
    {
        private static readonly Dictionary<string, string> _metadata = new Dictionary<string, string>();

        public static void Register(TypeDescriptionContext context)
        {
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            context.Register("WebGridPinningActions", _metadata);
        }
    }
}
