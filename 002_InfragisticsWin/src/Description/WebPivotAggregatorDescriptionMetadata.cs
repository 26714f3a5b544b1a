/*
 * Registers WebPivotAggregator in a TypeDescriptionContext with a static metadata dictionary that
 * is filled once, and a constructor for WebPivotAggregatorDescription. Every property is a string,
 * so EnsureMetadata only marks the dictionary as seen and registers no other type.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PivotAggregatorTypeDescription.
    /// </summary>
    public class WebPivotAggregatorDescriptionMetadata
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

			// Nothing else is registered, since no entry below names another exported description
			// type.
			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotAggregator";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Key"] = "String";
            metadata["Label"] = "String";
            // AggregatorName is a string enumeration. The @stringUnion entry lists the platforms
            // WebComponents and React, separated by semicolons, and @names lists its seven allowed
            // values.
            metadata["AggregatorName"] = "ExportedType:string:PivotAggregationType";
            metadata["AggregatorName@stringUnion"] = "WebComponents;React";
            metadata["AggregatorName@names"] = "SUM;AVG;MIN;MAX;COUNT;LATEST;EARLIEST";
            // This entry is used for AggregatorRef, the property name, not for the differently
            // named backing field.
            metadata["AggregatorRef"] = "EventRef::aggregator";
        }

        /// <summary>
        /// Register a description constructor for a PivotAggregator type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPivotAggregator", () => new WebPivotAggregatorDescription());
			context.Register("WebPivotAggregator", _metadata);
        }
    }
}
