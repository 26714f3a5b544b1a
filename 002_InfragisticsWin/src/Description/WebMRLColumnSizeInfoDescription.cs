/*
 * Describes a type keyed "WebMRLColumnSizeInfo" that has no properties, and registers it with a
 * TypeDescriptionContext. Register runs EnsureMetadata, which fills one static metadata dictionary
 * on first use. It then gives the context a factory for the description and that same dictionary,
 * both under the string that Type returns.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebMRLColumnSizeInfoDescription : Description
	{
		public WebMRLColumnSizeInfoDescription() : base()
		{
		}
		/// <summary>
		/// Overrides the base key; subclasses may still replace it.
		/// </summary>
		public override string Type
		{
			get { return "WebMRLColumnSizeInfo"; }
		}

	}
	public class WebMRLColumnSizeInfoDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:MRLColumnSizeInfo";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}

		/// <summary>
		/// Created and filled on the first EnsureMetadata call, then shared by every later context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebMRLColumnSizeInfoDescriptionMetadata.FillMetadata(_metadata);
			}
			// An early return here skips only MarkSeen; Register still hands the context the
			// constructor and the metadata after this method returns.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebMRLColumnSizeInfo", () => new WebMRLColumnSizeInfoDescription());
			context.Register("WebMRLColumnSizeInfo", _metadata);
		}
	}
}
