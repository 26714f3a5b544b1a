/*
 * Registers descriptors and a description factory for WebForOfState. The dictionary is built once
 * from the base event-args entries, then extended with the client name, grids package and import
 * paths, flags and the two numeric properties. EnsureMetadata has no dependency to register, so
 * after the context check it only marks the dictionary seen.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebForOfStateDescriptionMetadata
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
            // Base entries come first, and later keys with the same name overwrite them.
            WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ForOfState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

            // These keys match the property names passed to MarkDirty in WebForOfStateDescription;
            // renaming either side breaks the pairing.
            metadata["StartIndex"] = "Number:double";
            metadata["ChunkSize"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebForOfState", () => { return new WebForOfStateDescription(); });
            context.Register("WebForOfState", _metadata);
        }
    }
}
