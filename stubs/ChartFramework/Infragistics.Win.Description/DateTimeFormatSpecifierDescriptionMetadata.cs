// Stand-in for the chart engine's DateTimeFormatSpecifierDescriptionMetadata: the property metadata of date-time format specifier descriptions.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class DateTimeFormatSpecifierDescriptionMetadata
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
            metadata["Locale"] = "String";
            metadata["DateStyle"] = "String";
            metadata["TimeStyle"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("DateTimeFormatSpecifier", _metadata);
        }
    }
}
