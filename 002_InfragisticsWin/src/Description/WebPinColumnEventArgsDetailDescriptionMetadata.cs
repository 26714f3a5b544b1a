/*
 * Builds the metadata dictionary for the WebPinColumnEventArgsDetail type and registers it in a
 * TypeDescriptionContext, together with a constructor for WebPinColumnEventArgsDetailDescription.
 * The dictionary is created once, stored in a static field and shared by every context.
 * EnsureMetadata then registers the WebColumn type named by the Column entry, unless the context
 * already holds this dictionary.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PinColumnEventArgsDetailTypeDescription.
    /// </summary>
    public class WebPinColumnEventArgsDetailDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// When the context already holds this dictionary, only the WebColumn registration is
			// skipped; Register still adds the constructor and the metadata afterward.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// The mark is set before WebColumn is registered, so a nested registration that comes
			// back to this type finds it through HasMetadata.
			context.MarkSeen(_metadata);
			Infragistics.Win.Description.WebColumnDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base event-args detail entries go in first, so the assignments below replace any
			// key the base has already set.
			Infragistics.Win.Description.WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:PinColumnEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Column"] = "ExportedType:WebColumn";
            metadata["InsertAtIndex"] = "Number:double";
            metadata["IsPinned"] = "Boolean";
        }

        /// <summary>
        /// Register a description constructor for a PinColumnEventArgsDetail type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPinColumnEventArgsDetail", () => new WebPinColumnEventArgsDetailDescription());
			context.Register("WebPinColumnEventArgsDetail", _metadata);
        }
    }
}
