// Stand-in for the chart engine's CellInfoDescriptionMetadata: the property metadata of grid cell information descriptions.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class CellInfoDescriptionMetadata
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
            context.Register("CellInfo", _metadata);
        }
    }
}
