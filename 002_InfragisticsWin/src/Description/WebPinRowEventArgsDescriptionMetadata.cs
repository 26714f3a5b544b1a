/*
 * Registers the WebPinRowEventArgs type in a TypeDescriptionContext: a static metadata dictionary
 * that is filled once, plus a constructor for WebPinRowEventArgsDescription. The first time a
 * context sees the dictionary, the WebPinRowEventArgsDetail type is registered as well.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PinRowEventArgsTypeDescription.
    /// </summary>
    public class WebPinRowEventArgsDescriptionMetadata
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
			// The detail type is registered here so that the ExportedType named by the Detail
			// entry is present in the same context.
			Infragistics.Win.Description.WebPinRowEventArgsDetailDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PinRowEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The type name here must equal the key used by
            // WebPinRowEventArgsDetailDescriptionMetadata.Register.
            metadata["Detail"] = "ExportedType:WebPinRowEventArgsDetail";
        }

        /// <summary>
        /// Register a description constructor for a PinRowEventArgs type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPinRowEventArgs", () => new WebPinRowEventArgsDescription());
			context.Register("WebPinRowEventArgs", _metadata);
        }
    }
}
