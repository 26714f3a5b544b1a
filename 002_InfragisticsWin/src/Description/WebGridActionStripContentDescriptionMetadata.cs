/*
 * Lazily builds a static metadata dictionary for WebGridActionStripContent and registers it with a
 * type context. The dictionary holds only three type-level entries and no property entries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
	public class WebGridActionStripContentDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

        

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // When the context already reports this dictionary, the method returns early and skips
            // MarkSeen.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
            metadata["__qualifiedNameTS"] = "String:GridActionStripContent";
			metadata["__tagNameWC"] = "String:igc-grid-action-strip-content";
			metadata["__manageCollectionInMarkup"] = "Boolean";
		}

        public static void Register(TypeDescriptionContext context)
        {
			// No description constructor is registered here, because
			// WebGridActionStripContentDescription is abstract and cannot be instantiated; only
			// the metadata is registered.
			EnsureMetadata(context);
            context.Register("WebGridActionStripContent", _metadata);
        }
	}
}
