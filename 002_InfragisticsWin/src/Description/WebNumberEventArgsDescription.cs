/*
 * Describes event arguments that carry a single number in Detail, and registers them with a
 * TypeDescriptionContext. The setter stores the value and calls MarkDirty with "Detail". The
 * metadata types Detail as "Number:double" and names the type "NumberEventArgs"; Register ensures
 * that dictionary exists before adding the constructor and metadata.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebNumberEventArgsDescription : Description
	{
		private double _detail;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias is equal to the name given in the __qualifiedNameTS entry below.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "NumberEventArgs";
		public WebNumberEventArgsDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebNumberEventArgs"; }
		}

		#region Properties
		[ClientName("detail")]
		public double Detail
		{
			get { return _detail; }
			set
			{
				_detail = value;
				// Uses the C# name "Detail", the same string as the metadata key, not the client
				// name "detail".
				this.MarkDirty("Detail");
			}
		}

		#endregion //Properties
	}
	public class WebNumberEventArgsDescriptionMetadata
	{
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:NumberEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Detail"] = "Number:double";
		}

		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebNumberEventArgsDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebNumberEventArgs", () => new WebNumberEventArgsDescription());
			context.Register("WebNumberEventArgs", _metadata);
		}
	}
}
