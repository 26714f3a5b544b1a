/*
 * Describes a navigation bar with no properties and registers it with a TypeDescriptionContext
 * under "WebNavbar". The metadata dictionary is filled once with the type's qualified name, tag
 * name and import entries, then shared by every context. Register ensures that dictionary exists,
 * records the constructor and passes the dictionary; the module class forwards to that Register.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebNavbarDescription : Description
	{
		public WebNavbarDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebNavbar"; }
		}

	}
	public class WebNavbarDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Navbar";
			metadata["__tagNameWC"] = "String:igc-navbar";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebNavbarDescriptionMetadata.FillMetadata(_metadata);
			}
			// If the context already has this dictionary, MarkSeen is skipped, but registration
			// below still happens.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebNavbar", () => new WebNavbarDescription());
			context.Register("WebNavbar", _metadata);
		}
	}
	[DontObfuscate]
	public class WebNavbarDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebNavbarDescriptionMetadata.Register(context);
		}
	}
}
