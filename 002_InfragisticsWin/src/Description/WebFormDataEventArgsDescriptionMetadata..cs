/*
 * Registers the descriptors and factory for WebFormDataEventArgs. On the first check against a
 * context, EnsureMetadata marks the dictionary seen and registers WebFormData, the type named by
 * the Detail entry. That way WebFormData's constructor and metadata exist alongside this type's.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebFormDataEventArgsDescriptionMetadata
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
            WebFormDataDescriptionMetadata.Register(context);
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FormDataEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Detail"] = "ExportedType:WebFormData";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first because it creates _metadata on the first call;
            // without it the Register call below would receive null.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebFormDataEventArgs", () => { return new WebFormDataEventArgsDescription(); });
            context.Register("WebFormDataEventArgs", _metadata);
        }
    }
}
