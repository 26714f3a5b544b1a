// Stand-in for the chart engine's WebGridEditingActionsDescriptionModule: adds the (empty) metadata of WebGridEditingActions to a context.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebGridEditingActionsDescriptionModule
    {
        private static readonly Dictionary<string, string> _metadata = new Dictionary<string, string>();

        public static void Register(TypeDescriptionContext context)
        {
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            context.Register("WebGridEditingActions", _metadata);
        }
    }
}
