/*
 * Describes page event arguments whose Detail is a cancellable page detail description, and
 * registers them with a TypeDescriptionContext. The setter stores the detail and calls MarkDirty
 * with "Detail". EnsureMetadata fills the static dictionary once. When the context does not yet
 * report it, EnsureMetadata marks it seen and registers the detail description type, so Register
 * brings in both types.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPageCancellableEventArgsDescription : Description
	{
		/// <summary>
		/// Holds a nested description, typed in the metadata as
		/// "ExportedType:WebPageCancellableEventArgsDetail".
		/// </summary>
		private WebPageCancellableEventArgsDetailDescription _detail;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PageCancellableEventArgs";
		public WebPageCancellableEventArgsDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebPageCancellableEventArgs"; }
		}

		#region Properties
		[ClientName("detail")]
		public WebPageCancellableEventArgsDetailDescription Detail
		{
			get { return _detail; }
			set
			{
				_detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion //Properties
	}

	public class WebPageCancellableEventArgsDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgs";
			// This type writes no package or import entries, while its detail type's metadata
			// does.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPageCancellableEventArgsDetail";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebPageCancellableEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			WebPageCancellableEventArgsDetailDescriptionMetadata.Register(context);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPageCancellableEventArgs", () => new WebPageCancellableEventArgsDescription());
			context.Register("WebPageCancellableEventArgs", _metadata);
		}
	}
}
