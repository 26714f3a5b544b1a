/*
 * Registers the descriptors and factory for WebForOfDataChangingEventArgsDetail. Its dictionary
 * starts from the base event-args detail entries and then adds package, import and flag entries
 * plus the ContainerSize descriptor. It registers no dependent types, so EnsureMetadata only
 * builds the dictionary and marks it seen.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebForOfDataChangingEventArgsDetailDescriptionMetadata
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

            context.MarkSeen(_metadata);

        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This is filled first so the assignments below replace any base entry with the same
            // key, since the dictionary indexer overwrites rather than throws.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ForOfDataChangingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

            // This key must equal the property name the description passes to MarkDirty.
            metadata["ContainerSize"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgsDetail", () => { return new WebForOfDataChangingEventArgsDetailDescription(); });
            context.Register("WebForOfDataChangingEventArgsDetail", _metadata);
        }
    }
}
