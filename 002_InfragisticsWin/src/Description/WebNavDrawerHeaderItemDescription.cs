/*
 * Describes a navigation drawer header item that has no properties of its own, and registers it
 * with a TypeDescriptionContext. Register fills the static metadata on first use and lets the
 * context mark it seen when it is not already present. It then registers a factory and the
 * metadata under "WebNavDrawerHeaderItem"; the module class is a thin entry point onto that
 * Register.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebNavDrawerHeaderItemDescription : Description
	{
		public WebNavDrawerHeaderItemDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebNavDrawerHeaderItem"; }
		}

	}
	public class WebNavDrawerHeaderItemDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:NavDrawerHeaderItem";
			metadata["__tagNameWC"] = "String:igc-nav-drawer-header-item";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebNavDrawerHeaderItemDescriptionMetadata.FillMetadata(_metadata);
			}
			// Even when the context already reports this dictionary, Register below still calls
			// RegisterDescriptionConstructor and Register.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebNavDrawerHeaderItem", () => new WebNavDrawerHeaderItemDescription());
			context.Register("WebNavDrawerHeaderItem", _metadata);
		}
	}
	[DontObfuscate]
	public class WebNavDrawerHeaderItemDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebNavDrawerHeaderItemDescriptionMetadata.Register(context);
		}
	}
}
