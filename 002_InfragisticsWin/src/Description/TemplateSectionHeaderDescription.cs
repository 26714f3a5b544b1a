/*
 * Describes TemplateSectionHeader, a SectionHeaderDescription with a CellUpdatingRef event
 * reference, shaped like TemplateHeader. Its module registers SectionHeaderDescriptionModule
 * before its own metadata. Its EnsureMetadata registers TemplateSectionHeaderCellUpdatingEventArgs
 * after marking the map seen on a context. Registering the module therefore brings in the
 * section-header base first, then the event-argument type, and then this type's factory and map.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class TemplateSectionHeaderDescriptionMetadata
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
			// Runs only for a context that had not yet seen this map, so a repeat Register does
			// not register the event-argument type again from here.
			TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			SectionHeaderDescriptionMetadata.FillMetadata(metadata);
			metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TemplateSectionHeader", () => new TemplateSectionHeaderDescription());
			context.Register("TemplateSectionHeader", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class TemplateSectionHeaderDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			// Called before this type's own metadata Register, so the SectionHeader registrations
			// reach the context first.
			SectionHeaderDescriptionModule.Register(context);
			TemplateSectionHeaderDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a TemplateSectionHeader (TYPE:ig.TemplateSectionHeader)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class TemplateSectionHeaderDescription : SectionHeaderDescription
	{
		#region Variables 
		
		/// <summary>
		/// Backs CellUpdatingRef. The metadata key and the MarkDirty name are both CellUpdatingRef,
		/// not the field name.
		/// </summary>
		private string _cellUpdating;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "TemplateSectionHeader";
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
	}
}
#endregion 
