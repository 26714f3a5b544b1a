/*
 * Registers the descriptors and factory for WebFormData. The dictionary holds only a client name,
 * import entries and two Array:object descriptors. No base metadata or dependent types are
 * involved, so EnsureMetadata just builds it once and marks it seen per context.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebFormDataDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:FormData";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Array:object matches the object[] type of both properties. The keys must equal the
            // names passed to MarkDirty.
            metadata["Keys"] = "Array:object";
            metadata["Values"] = "Array:object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebFormData", () => { return new WebFormDataDescription(); });
            context.Register("WebFormData", _metadata);
        }
    }
}
