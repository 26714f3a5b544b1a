/*
 * Describes the detail of a cancellable page change, holding current and next page numbers on top
 * of WebCancelableEventArgsDetailDescription. Setters store each number and call MarkDirty with
 * the property name. The metadata starts from the base detail entries, then writes its own naming,
 * grids package, import and number entries. Register ensures that dictionary exists and registers
 * the constructor and metadata under "WebPageCancellableEventArgsDetail".
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPageCancellableEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
	{
		/// <summary>
		/// Both numbers are doubles, and the metadata below types each as "Number:double".
		/// </summary>
		private double _current;
		private double _next;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PageCancellableEventArgsDetail";
		public WebPageCancellableEventArgsDetailDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebPageCancellableEventArgsDetail"; }
		}

		#region Properties
		[ClientName("current")]
		public double Current
		{
			get { return _current; }
			set
			{
				_current = value;
				this.MarkDirty("Current");
			}
		}
		[ClientName("next")]
		public double Next
		{
			get { return _next; }
			set
			{
				_next = value;
				this.MarkDirty("Next");
			}
		}

		#endregion //Properties
	}

	public class WebPageCancellableEventArgsDetailDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Runs first, so the assignments below override any base entry with the same key, for
			// example __qualifiedNameTS.
			WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Current"] = "Number:double";
			metadata["Next"] = "Number:double";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebPageCancellableEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			// Nothing follows MarkSeen here: both properties are numbers, so there are no nested
			// description types to register.
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPageCancellableEventArgsDetail", () => new WebPageCancellableEventArgsDetailDescription());
			context.Register("WebPageCancellableEventArgsDetail", _metadata);
		}
	}
}
