/*
 * Describes a navigation drawer item with disabled and active flags, and registers it with a
 * TypeDescriptionContext. Each flag setter stores the value and calls MarkDirty with the property
 * name, which is also the key of its "Boolean" metadata entry. Registration follows the drawer's
 * pattern: lazily filled static metadata, a seen check, then constructor and metadata
 * registration, with a module class forwarding to it.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebNavDrawerItemDescription : Description
	{
		private bool _disabled;
		private bool _active;
		public WebNavDrawerItemDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebNavDrawerItem"; }
		}

		#region Properties
		[ClientName("disabled")]
		public bool Disabled
		{
			get { return _disabled; }
			set
			{
				_disabled = value;
				// Runs on every assignment, including one that leaves the flag unchanged, since no
				// comparison is made first.
				this.MarkDirty("Disabled");
			}
		}
		[ClientName("active")]
		public bool Active
		{
			get { return _active; }
			set
			{
				_active = value;
				this.MarkDirty("Active");
			}
		}

		#endregion //Properties
	}
	public class WebNavDrawerItemDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:NavDrawerItem";
			metadata["__tagNameWC"] = "String:igc-nav-drawer-item";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Disabled"] = "Boolean";
			metadata["Active"] = "Boolean";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebNavDrawerItemDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebNavDrawerItem", () => new WebNavDrawerItemDescription());
			context.Register("WebNavDrawerItem", _metadata);
		}
	}
	[DontObfuscate]
	public class WebNavDrawerItemDescriptionModule
	{
		/// <summary>
		/// Forwards to the metadata Register and does nothing else.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebNavDrawerItemDescriptionMetadata.Register(context);
		}
	}
}
