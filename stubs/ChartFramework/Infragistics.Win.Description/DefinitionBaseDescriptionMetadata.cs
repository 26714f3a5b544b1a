// Stand-in for the chart engine's DefinitionBaseDescriptionMetadata: the property metadata of grid layout definition descriptions.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class DefinitionBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Type"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("DefinitionBase", _metadata);
        }
    }
}
