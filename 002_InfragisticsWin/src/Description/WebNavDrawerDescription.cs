/*
 * Describes a navigation drawer with a position string and an open flag, and registers it with a
 * TypeDescriptionContext. Setters keep the value and call MarkDirty with the property name. The
 * metadata class builds one static dictionary on first use. Register ensures that dictionary
 * exists, then registers the constructor and the dictionary under "WebNavDrawer"; a module class
 * exposes the same Register as its entry point.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebNavDrawerDescription : Description
	{
		private string _position;
		private bool _open;
		public WebNavDrawerDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebNavDrawer"; }
		}

		#region Properties
		[ClientName("position")]
		public string Position
		{
			get { return _position; }
			set
			{
				_position = value;
				this.MarkDirty("Position");
			}
		}
		[ClientName("open")]
		public bool Open
		{
			get { return _open; }
			set
			{
				_open = value;
				this.MarkDirty("Open");
			}
		}

		#endregion //Properties
	}
	public class WebNavDrawerDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:NavDrawer";
			// A tag name entry, which the event-argument and settings descriptions here do not
			// write.
			metadata["__tagNameWC"] = "String:igc-nav-drawer";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Position"] = "ExportedType:string:NavDrawerPosition";
			// The two @-suffixed entries attach semicolon-separated lists to Position: two values
			// under stringUnion and five under names.
			metadata["Position@stringUnion"] = "WebComponents;React";
			metadata["Position@names"] = "Top;Bottom;Start;End;Relative";
			metadata["Open"] = "Boolean";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebNavDrawerDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebNavDrawer", () => new WebNavDrawerDescription());
			context.Register("WebNavDrawer", _metadata);
		}
	}
	[DontObfuscate]
	public class WebNavDrawerDescriptionModule
	{
		/// <summary>
		/// Delegates straight to the metadata Register, so registering the module and registering
		/// the type have the same effect.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebNavDrawerDescriptionMetadata.Register(context);
		}
	}
}
