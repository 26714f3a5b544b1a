/*
 * Registers WebPivotConfigurationChangeDetail in a TypeDescriptionContext with a static metadata
 * dictionary that is filled once, and a constructor for
 * WebPivotConfigurationChangeDetailDescription. The first time a context sees the dictionary, the
 * WebPivotConfiguration type is registered too, and that in turn pulls in the strategy, key,
 * dimension and value types.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PivotConfigurationChangeDetailTypeDescription.
    /// </summary>
    public class WebPivotConfigurationChangeDetailDescriptionMetadata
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
			// This one call reaches the whole configuration graph, because WebPivotConfiguration's
			// own metadata registers its dependent types.
			Infragistics.Win.Description.WebPivotConfigurationDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotConfigurationChangeDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The type name here must equal the key registered by
            // WebPivotConfigurationDescriptionMetadata.
            metadata["Configuration"] = "ExportedType:WebPivotConfiguration";
        }

        /// <summary>
        /// Register a description constructor for a PivotConfigurationChangeDetail type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPivotConfigurationChangeDetail", () => new WebPivotConfigurationChangeDetailDescription());
			context.Register("WebPivotConfigurationChangeDetail", _metadata);
        }
    }
}
