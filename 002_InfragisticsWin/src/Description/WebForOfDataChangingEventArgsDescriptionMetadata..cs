/*
 * Registers the type descriptors for WebForOfDataChangingEventArgs on a TypeDescriptionContext,
 * together with a factory that creates its description. EnsureMetadata builds the static
 * dictionary on the first call and reuses it for every context. Unless the context already has
 * that dictionary, it marks it and registers the detail type named by the Detail entry.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebForOfDataChangingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Only the dependency registration is skipped here, and Register still runs its two
            // calls on every invocation.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebForOfDataChangingEventArgsDetailDescriptionMetadata.Register(context);
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ForOfDataChangingEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

            metadata["Detail"] = "ExportedType:WebForOfDataChangingEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgs", () => { return new WebForOfDataChangingEventArgsDescription(); });
            context.Register("WebForOfDataChangingEventArgs", _metadata);
        }
    }
}
