/*
 * Describes TemplateHeader, a HeaderDescription with a CellUpdatingRef string that the metadata
 * types as an event reference. Its EnsureMetadata goes one step beyond the plain pattern: after
 * marking its map seen on a context, it also registers TemplateHeaderCellUpdatingEventArgs. As a
 * result, the event-argument type becomes known to any context that registers TemplateHeader. The
 * module calls only the metadata Register.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class TemplateHeaderDescriptionMetadata
	{
		#region Fields 
		
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion 
		
		#region Methods 
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			// Placed after the HasMetadata check, so the nested registration runs only on a
			// context's first TemplateHeader registration.
			TemplateHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			HeaderDescriptionMetadata.FillMetadata(metadata);
			// Keyed CellUpdatingRef to match the MarkDirty name, although the backing field is
			// called _cellUpdating.
			metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TemplateHeader", () => new TemplateHeaderDescription());
			context.Register("TemplateHeader", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class TemplateHeaderDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			TemplateHeaderDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a TemplateHeader (TYPE:ig.TemplateHeader)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class TemplateHeaderDescription : HeaderDescription
	{
		#region Variables 
		
		private string _cellUpdating;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "TemplateHeader";
			}
		}
		[NativeProperty]
		[ClientName("cellUpdatingRef")]
		public string CellUpdatingRef
		{
			get
			{
				return _cellUpdating;
			}
			set
			{
				_cellUpdating = value;
				MarkDirty("CellUpdatingRef");
			}
		}
		
		#endregion 
		#region Fields 
		/// <summary>
		/// This field is static and shared by every TemplateHeaderDescription instance.
		/// </summary>
		[DontObfuscate]
		static bool __canMarshalByValue = true;
		#endregion 
	}
}
#endregion 
