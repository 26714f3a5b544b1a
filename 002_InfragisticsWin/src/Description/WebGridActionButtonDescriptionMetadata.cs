/*
 * Builds a static dictionary describing WebGridActionButton once per process and registers it,
 * with a constructor delegate, in a type context. Register calls EnsureMetadata first so the
 * shared dictionary exists before it is passed to context.Register. Each value is a kind,
 * optionally followed by a colon and a payload, as in "String:grids" or plain "Boolean". Keys that
 * start with two underscores describe the type, and the other keys name the description's
 * properties.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
	public class WebGridActionButtonDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

        

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// This is a lazy fill: the first call in the process builds the dictionary, and every
			// later call, for any context, reuses the same instance.
			if (_metadata == null)
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:GridActionButton";
			metadata["__tagNameWC"] = "String:igc-grid-action-button";
			metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["AsMenuItem"] = "Boolean";
			metadata["IconName"] = "String";
			metadata["ClassNames"] = "String";
			metadata["IconSet"] = "String";
			metadata["LabelText"] = "String";
		}

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridActionButton", delegate() { return new WebGridActionButtonDescription(); });
            context.Register("WebGridActionButton", _metadata);
        }
	}
}
