/*
 * Describes a move of a floating pane as an action type plus old and new locations held as point
 * descriptions, building on WebPaneDragActionDescription. Each setter stores its value and flags
 * the property by name through MarkDirty. The metadata class writes this type's entries over the
 * base class's entries. When the context does not report the dictionary as present, it also
 * registers the point description type, and then Register adds the constructor and metadata.
 */
using System;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebMoveFloatingPaneActionDescription : WebPaneDragActionDescription
	{
		private string _actionType;
		private WebDockManagerPointDescription _oldLocation;
		private WebDockManagerPointDescription _newLocation;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias matches the name in the __qualifiedNameTS entry written by FillMetadata.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "MoveFloatingPaneAction";
		public WebMoveFloatingPaneActionDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebMoveFloatingPaneAction"; }
		}
		#region Properties
		[ClientName("actionType")]
		public string ActionType
		{
			get { return _actionType; }
			set
			{
				_actionType = value;
				// The string is the C# property name, which is also the metadata key, not the
				// client name "actionType"; it is flagged even when the new value equals the old
				// one.
				this.MarkDirty("ActionType");
			}
		}
		[ClientName("oldLocation")]
		public WebDockManagerPointDescription OldLocation
		{
			get { return _oldLocation; }
			set
			{
				_oldLocation = value;
				this.MarkDirty("OldLocation");
			}
		}
		[ClientName("newLocation")]
		public WebDockManagerPointDescription NewLocation
		{
			get { return _newLocation; }
			set
			{
				_newLocation = value;
				this.MarkDirty("NewLocation");
			}
		}

		#endregion //Properties
	}

	public class WebMoveFloatingPaneActionDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so any key assigned below, such as __qualifiedNameTS,
			// replaces what the base wrote.
			WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:MoveFloatingPaneAction";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
			metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
			metadata["OldLocation"] = "ExportedType:WebDockManagerPoint";
			metadata["NewLocation"] = "ExportedType:WebDockManagerPoint";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebMoveFloatingPaneActionDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			WebDockManagerPointDescriptionMetadata.Register(context);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebMoveFloatingPaneAction", () => new WebMoveFloatingPaneActionDescription());
			context.Register("WebMoveFloatingPaneAction", _metadata);
		}
	}
}
