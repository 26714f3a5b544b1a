/*
 * Describes a directive type with no properties and registers it with a TypeDescriptionContext
 * under "WebOverlayOutletDirective". Its metadata places it in the grids package with
 * grid-specific import paths. Register builds that dictionary once, offers it to the context's
 * seen check, then registers the constructor and the dictionary.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebOverlayOutletDirectiveDescription : Description
	{
		public WebOverlayOutletDirectiveDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebOverlayOutletDirective"; }
		}

	}
	public class WebOverlayOutletDirectiveDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:OverlayOutletDirective";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// No __isPlainObject entry is written here, unlike the MRL column descriptions, whose
			// other entries match these.
			metadata["__skipSuffix"] = "Boolean";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebOverlayOutletDirectiveDescriptionMetadata.FillMetadata(_metadata);
			}
			// An early return skips only MarkSeen.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebOverlayOutletDirective", () => new WebOverlayOutletDirectiveDescription());
			context.Register("WebOverlayOutletDirective", _metadata);
		}
	}
}
