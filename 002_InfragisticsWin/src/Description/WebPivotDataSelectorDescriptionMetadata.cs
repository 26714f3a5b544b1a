/*
 * Registers WebPivotDataSelector in a TypeDescriptionContext with a static metadata dictionary
 * that is filled once, and a constructor for WebPivotDataSelectorDescription. It sets a
 * web-component tag name instead of the plain-object and skip-suffix flags, and EnsureMetadata
 * registers no other type.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PivotDataSelectorTypeDescription.
    /// </summary>
    public class WebPivotDataSelectorDescriptionMetadata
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

			// Nothing else is registered here; the GridRef entry names no exported description
			// type.
			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotDataSelector";
			// A tag name entry appears only in this file; the other metadata classes here use
			// __isPlainObject instead.
			metadata["__tagNameWC"] = "String:igc-pivot-data-selector";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";

			metadata["ColumnsExpanded"] = "Boolean";
			metadata["RowsExpanded"] = "Boolean";
			metadata["FiltersExpanded"] = "Boolean";
			metadata["ValuesExpanded"] = "Boolean";
			// The four expanded flags are plain Boolean entries. GridRef's entry carries its own
			// reference type string.
			metadata["GridRef"] = "(w:Grid,wf:Grid)DataRef::object";
        }

        /// <summary>
        /// Register a description constructor for a PivotDataSelector type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPivotDataSelector", () => new WebPivotDataSelectorDescription());
			context.Register("WebPivotDataSelector", _metadata);
        }
    }
}
