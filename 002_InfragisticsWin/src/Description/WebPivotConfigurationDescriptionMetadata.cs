/*
 * Registers WebPivotConfiguration in a TypeDescriptionContext with a static metadata dictionary
 * that is filled once, and a constructor for WebPivotConfigurationDescription. The first time a
 * context sees the dictionary, four dependent types are registered. Several entries name the same
 * element type, so one registration covers them.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PivotConfigurationTypeDescription.
    /// </summary>
    public class WebPivotConfigurationDescriptionMetadata
    {
		/// <summary>
		/// The strategy, keys, dimension and value types are registered from here, including the
		/// dimension and value types named in the collections.
		/// </summary>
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

			// The mark is set before the four dependent registrations, so a nested call that comes
			// back to this type finds it through HasMetadata.
			context.MarkSeen(_metadata);
			Infragistics.Win.Description.WebPivotDimensionStrategyDescriptionMetadata.Register(context);
			Infragistics.Win.Description.WebPivotKeysDescriptionMetadata.Register(context);
			// One registration of the dimension type serves the Rows, Columns and Filters entries,
			// which all name WebPivotDimension.
			Infragistics.Win.Description.WebPivotDimensionDescriptionMetadata.Register(context);
			Infragistics.Win.Description.WebPivotValueDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotConfiguration";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["RowStrategy"] = "ExportedType:WebPivotDimensionStrategy";
            metadata["ColumnStrategy"] = "ExportedType:WebPivotDimensionStrategy";
            // Collection entries name the element type, then the collection name, then the element
            // type again. Rows, Columns and Filters all use PivotDimensionCollection.
            metadata["Rows"] = "Collection:WebPivotDimension:PivotDimensionCollection:WebPivotDimension";
            metadata["Columns"] = "Collection:WebPivotDimension:PivotDimensionCollection:WebPivotDimension";
            // Values uses PivotValueCollection of WebPivotValue, which matches the
            // WebPivotValueDescription array on the description class.
            metadata["Values"] = "Collection:WebPivotValue:PivotValueCollection:WebPivotValue";
            metadata["Filters"] = "Collection:WebPivotDimension:PivotDimensionCollection:WebPivotDimension";
            metadata["PivotKeys"] = "ExportedType:WebPivotKeys";
        }

        /// <summary>
        /// Register a description constructor for a PivotConfiguration type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPivotConfiguration", () => new WebPivotConfigurationDescription());
			context.Register("WebPivotConfiguration", _metadata);
        }
    }
}
