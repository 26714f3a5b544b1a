/*
 * Builds the static metadata for WebGridActionsBaseDirective and registers it together with a
 * constructor delegate. The Buttons and Strip entries refer to other description types. For that
 * reason, the first time a context sees this dictionary, EnsureMetadata also registers the
 * metadata of WebGridActionButton and WebActionStrip.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
	public class WebGridActionsBaseDirectiveDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

        

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // The dependent types are registered only after MarkSeen, on the path past the
            // HasMetadata check. So they are not registered again for a context that already
            // reports this dictionary.
            context.MarkSeen(_metadata);
			WebGridActionButtonDescriptionMetadata.Register(context);
			WebActionStripDescriptionMetadata.Register(context);
        }

        
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:GridActionsBaseDirective";
			metadata["__tagNameWC"] = "String:igc-grid-action-base-directive";
			metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			// An Array entry names the element description type first and then, after a second
			// colon, the client type name.
			metadata["Buttons"] = "Array:WebGridActionButtonDescription:GridActionButton";
			metadata["AsMenuItems"] = "Boolean";
			metadata["Strip"] = "ExportedType:WebActionStrip";
			metadata["Name"] = "String";
		}

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridActionsBaseDirective", delegate() { return new WebGridActionsBaseDirectiveDescription(); });
            context.Register("WebGridActionsBaseDirective", _metadata);
        }
	}
}
