/*
 * Registers WebPinRowEventArgsDetail in a TypeDescriptionContext. Its static metadata dictionary
 * is built once by merging the cancelable event-args detail entries with the pin-row keys.
 * EnsureMetadata also registers WebRowType, the type of the Row entry, the first time a context
 * sees the dictionary.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PinRowEventArgsDetailTypeDescription.
    /// </summary>
    public class WebPinRowEventArgsDetailDescriptionMetadata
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
			{
				return;
			}

			context.MarkSeen(_metadata);
			// Only WebRowType is registered here. The cancelable base type's entries are merged by
			// FillMetadata, but that type is not registered from this method.
			Infragistics.Win.Description.WebRowTypeDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base entries are copied in first, so each assignment below wins for any key the
			// base also sets.
			Infragistics.Win.Description.WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:PinRowEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Unknown matches the object-typed RowID property.
            metadata["RowID"] = "Unknown";
            metadata["Row"] = "ExportedType:WebRowType";
            metadata["InsertAtIndex"] = "Number:double";
            metadata["IsPinned"] = "Boolean";
        }

        /// <summary>
        /// Register a description constructor for a PinRowEventArgsDetail type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPinRowEventArgsDetail", () => new WebPinRowEventArgsDetailDescription());
			context.Register("WebPinRowEventArgsDetail", _metadata);
        }
    }
}
