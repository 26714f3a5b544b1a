/*
 * Registers WebPivotConfigurationChangeEventArgs in a TypeDescriptionContext with a static
 * metadata dictionary that is filled once, and a constructor for its description. The first time a
 * context sees the dictionary, the change detail type is registered, and through it the
 * configuration types.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PivotConfigurationChangeEventArgsTypeDescription.
    /// </summary>
    public class WebPivotConfigurationChangeEventArgsDescriptionMetadata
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
			// Registering the detail type starts a chain: detail, then configuration, then its
			// strategy, key, dimension and value types.
			Infragistics.Win.Description.WebPivotConfigurationChangeDetailDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only the qualified name and Detail are set. Unlike the pin-row event args, no
            // __isPlainObject, __skipSuffix or package entries are added.
            metadata["__qualifiedNameTS"] = "String:PivotConfigurationChangeEventArgs";
            metadata["Detail"] = "ExportedType:WebPivotConfigurationChangeDetail";
        }

        /// <summary>
        /// Register a description constructor for a PivotConfigurationChangeEventArgs type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPivotConfigurationChangeEventArgs", () => new WebPivotConfigurationChangeEventArgsDescription());
			context.Register("WebPivotConfigurationChangeEventArgs", _metadata);
        }
    }
}
