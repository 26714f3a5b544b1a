/*
 * Describes moving a tab as an action type plus old and new indexes, on top of
 * WebPaneDragActionDescription. Setters store the value and report the property name through
 * MarkDirty. The metadata starts from the base pane drag entries and adds its own. Unlike the
 * floating pane move, EnsureMetadata registers no dependent types, because both indexes are plain
 * numbers.
 */
using System;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebMoveTabActionDescription : WebPaneDragActionDescription
	{
		private string _actionType;
		/// <summary>
		/// Declared as double rather than int, matching the "Number:double" metadata written below.
		/// </summary>
		private double _oldIndex;
		private double _newIndex;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "MoveTabAction";
		public WebMoveTabActionDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebMoveTabAction"; }
		}
		#region Properties
		[ClientName("actionType")]
		public string ActionType
		{
			get { return _actionType; }
			set
			{
				_actionType = value;
				this.MarkDirty("ActionType");
			}
		}
		[ClientName("oldIndex")]
		public double OldIndex
		{
			get { return _oldIndex; }
			set
			{
				_oldIndex = value;
				this.MarkDirty("OldIndex");
			}
		}
		[ClientName("newIndex")]
		public double NewIndex
		{
			get { return _newIndex; }
			set
			{
				_newIndex = value;
				this.MarkDirty("NewIndex");
			}
		}

		#endregion //Properties
	}

	public class WebMoveTabActionDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Called before the assignments below, so keys shared with the base, such as
			// __qualifiedNameTS, end up holding this type's values.
			WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:MoveTabAction";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
			// A semicolon-separated list of four names, identical to the one in the floating pane
			// move metadata.
			metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
			metadata["OldIndex"] = "Number:double";
			metadata["NewIndex"] = "Number:double";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebMoveTabActionDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebMoveTabAction", () => new WebMoveTabActionDescription());
			context.Register("WebMoveTabAction", _metadata);
		}
	}
}
