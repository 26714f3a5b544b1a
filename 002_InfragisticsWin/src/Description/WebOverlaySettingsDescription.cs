/*
 * Describes overlay settings: a target of any type, position and scroll strategy descriptions, and
 * three flags for modal behaviour and closing. Every setter stores the value and flags the
 * property by name with MarkDirty. The metadata class writes one entry per property plus package
 * and import entries. Whenever the context does not yet report the dictionary, EnsureMetadata also
 * registers the position and scroll strategy description types, so registering these settings
 * pulls in both strategy types.
 */
using System;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebOverlaySettingsDescription : Description
	{
		/// <summary>
		/// Typed as object, which the metadata records as "Unknown"; any value can be stored.
		/// </summary>
		private object _target;
		private WebPositionStrategyDescription _positionStrategy;
		private WebScrollStrategyDescription _scrollStrategy;
		private bool _modal;
		private bool _closeOnOutsideClick;
		private bool _closeOnEscape;
		public WebOverlaySettingsDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebOverlaySettings"; }
		}

		#region Properties
		[ClientName("target")]
		public object Target
		{
			get { return _target; }
			set
			{
				_target = value;
				// MarkDirty receives "Target", the property name and metadata key, rather than the
				// client name "target".
				this.MarkDirty("Target");
			}
		}
		[ClientName("positionStrategy")]
		public WebPositionStrategyDescription PositionStrategy
		{
			get { return _positionStrategy; }
			set
			{
				_positionStrategy = value;
				this.MarkDirty("PositionStrategy");
			}
		}
		[ClientName("scrollStrategy")]
		public WebScrollStrategyDescription ScrollStrategy
		{
			get { return _scrollStrategy; }
			set
			{
				_scrollStrategy = value;
				this.MarkDirty("ScrollStrategy");
			}
		}
		[ClientName("modal")]
		public bool Modal
		{
			get { return _modal; }
			set
			{
				_modal = value;
				this.MarkDirty("Modal");
			}
		}
		[ClientName("closeOnOutsideClick")]
		public bool CloseOnOutsideClick
		{
			get { return _closeOnOutsideClick; }
			set
			{
				_closeOnOutsideClick = value;
				this.MarkDirty("CloseOnOutsideClick");
			}
		}
		[ClientName("closeOnEscape")]
		public bool CloseOnEscape
		{
			get { return _closeOnEscape; }
			set
			{
				_closeOnEscape = value;
				this.MarkDirty("CloseOnEscape");
			}
		}

		#endregion //Properties
	}
	public class WebOverlaySettingsDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:OverlaySettings";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Target"] = "Unknown";
			// These name the position and scroll strategy types, whose metadata EnsureMetadata
			// registers below.
			metadata["PositionStrategy"] = "ExportedType:WebPositionStrategy";
			metadata["ScrollStrategy"] = "ExportedType:WebScrollStrategy";
			metadata["Modal"] = "Boolean";
			metadata["CloseOnOutsideClick"] = "Boolean";
			metadata["CloseOnEscape"] = "Boolean";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebOverlaySettingsDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			// The two strategy registrations below run only when the check above did not return
			// early, right after MarkSeen.
			context.MarkSeen(_metadata);
			WebPositionStrategyDescriptionMetadata.Register(context);
			WebScrollStrategyDescriptionMetadata.Register(context);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Runs even when EnsureMetadata returned early.
			context.RegisterDescriptionConstructor("WebOverlaySettings", () => new WebOverlaySettingsDescription());
			context.Register("WebOverlaySettings", _metadata);
		}
	}
}
