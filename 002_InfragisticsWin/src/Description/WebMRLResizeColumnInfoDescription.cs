/*
 * Describes a type keyed "WebMRLResizeColumnInfo" that carries no properties, and registers it
 * with a TypeDescriptionContext. The metadata class keeps one lazily filled static dictionary.
 * Register makes sure it exists and lets the context record it, then registers a constructor and
 * the dictionary under the key Type returns.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebMRLResizeColumnInfoDescription : Description
	{
		public WebMRLResizeColumnInfoDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebMRLResizeColumnInfo"; }
		}

	}
	public class WebMRLResizeColumnInfoDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:MRLResizeColumnInfo";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}

		/// <summary>
		/// Null until the first EnsureMetadata call; after that the same instance goes to each
		/// context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebMRLResizeColumnInfoDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// This key and the one passed to Register below match the string Type returns.
			context.RegisterDescriptionConstructor("WebMRLResizeColumnInfo", () => new WebMRLResizeColumnInfoDescription());
			context.Register("WebMRLResizeColumnInfo", _metadata);
		}
	}
}
