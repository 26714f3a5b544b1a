/*
 * Registers the descriptors and factory for WebForm, whose entries include its custom element tag
 * name and event references for submit and reset. When a context first sees this dictionary,
 * EnsureMetadata registers WebFormDataEventArgs, which in turn registers WebFormData, and then
 * VoidEventArgs. Only after that are WebForm's own constructor and metadata registered.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;


namespace Infragistics.Win.Description
{
    public class WebFormDescriptionMetadata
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
            // The event argument types are registered first so they are present when WebForm
            // itself is registered.
            WebFormDataEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Form";
            metadata["__tagNameWC"] = "String:igc-form";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Novalidate"] = "Boolean";
            // Each key pairs its property with the event name that follows the double colon.
            metadata["SubmitRef"] = "EventRef::submit";
            metadata["ResetRef"] = "EventRef::reset";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebForm", () => { return new WebFormDescription(); });
            context.Register("WebForm", _metadata);
        }
    }
}
