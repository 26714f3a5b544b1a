/*
 * Registers the descriptors and factory for WebForOfStateEventArgs. The first time a context sees
 * this dictionary, EnsureMetadata also registers WebForOfStateDetail, the type its Detail entry
 * names.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebForOfStateEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The dictionary is marked before the detail type is registered, so the dependency
            // step runs at most once per context as long as HasMetadata reflects this mark.
            context.MarkSeen(_metadata);
            WebForOfStateDetailDescriptionMetadata.Register(context);
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Unlike the detail entries, this dictionary carries no package, import or flag keys.
            metadata["__qualifiedNameTS"] = "String:ForOfStateEventArgs";

            metadata["Detail"] = "ExportedType:WebForOfStateDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebForOfStateEventArgs", () => { return new WebForOfStateEventArgsDescription(); });
            context.Register("WebForOfStateEventArgs", _metadata);
        }
    }
}
