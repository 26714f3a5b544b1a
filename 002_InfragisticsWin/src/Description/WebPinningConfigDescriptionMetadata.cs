/*
 * Registers WebPinningConfig in a TypeDescriptionContext with a static metadata dictionary that is
 * filled once, and a constructor for WebPinningConfigDescription. Both of its properties are
 * string enumerations whose allowed names are listed inline, so no other type is registered along
 * with it.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PinningConfigTypeDescription.
    /// </summary>
    public class WebPinningConfigDescriptionMetadata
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

			// No dependent registration follows, because neither property refers to another
			// exported description type.
			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinningConfig";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The ExportedType:string: prefix marks a string-valued enumeration. The matching
            // @names key lists its allowed names separated by semicolons; here that gives two
            // names, Start and End.
            metadata["Columns"] = "ExportedType:string:ColumnPinningPosition";
            metadata["Columns@names"] = "Start;End";
            metadata["Rows"] = "ExportedType:string:RowPinningPosition";
            // Rows follows the same pattern, with RowPinningPosition and the two names Top and
            // Bottom.
            metadata["Rows@names"] = "Top;Bottom";
        }

        /// <summary>
        /// Register a description constructor for a PinningConfig type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPinningConfig", () => new WebPinningConfigDescription());
			context.Register("WebPinningConfig", _metadata);
        }
    }
}
