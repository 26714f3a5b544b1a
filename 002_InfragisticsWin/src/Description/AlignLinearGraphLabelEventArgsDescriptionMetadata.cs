/*
 * Registers the align-linear-graph-label event args description. FillMetadata adds nothing of its
 * own and only copies in the format-linear-graph-label entries. EnsureMetadata builds that static
 * dictionary on first use and marks it seen on the context. Register then maps the type name to a
 * constructor and the dictionary.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Infragistics.Win.DataVisualization;
using Infragistics.Win;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class AlignLinearGraphLabelEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            else
                context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
             FormatLinearGraphLabelEventArgsDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // On the first call _metadata is still null, so this call must run before the
            // dictionary is passed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("AlignLinearGraphLabelEventArgs",
                                                            () => { return new AlignLinearGraphLabelEventArgsDescription(); });
            context.Register("AlignLinearGraphLabelEventArgs", AlignLinearGraphLabelEventArgsDescriptionMetadata._metadata);
        }

    }
}
