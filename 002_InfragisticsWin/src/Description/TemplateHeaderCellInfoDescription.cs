/*
 * Describes TemplateHeaderCellInfo as a TemplateCellInfo with an added IsFilterUIVisible flag.
 * FillMetadata chains through TemplateCellInfo, which chains through CellInfo, so the map holds
 * the CellInfo entries, then ValueRef, then IsFilterUIVisible. Register stores that map and a
 * factory under TemplateHeaderCellInfo.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class TemplateHeaderCellInfoDescriptionMetadata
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
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Calls the TemplateCellInfo fill rather than the CellInfo fill directly, so the
			// ValueRef entry is included too.
			TemplateCellInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["IsFilterUIVisible"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TemplateHeaderCellInfo", () => new TemplateHeaderCellInfoDescription());
			context.Register("TemplateHeaderCellInfo", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a TemplateHeaderCellInfo (TYPE:ig.TemplateHeaderCellInfo)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class TemplateHeaderCellInfoDescription : TemplateCellInfoDescription
	{
		#region Variables 
		
		/// <summary>
		/// False until the property is set.
		/// </summary>
		private bool _isFilterUIVisible;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "TemplateHeaderCellInfo";
			}
		}
		[ClientName("isFilterUIVisible")]
		public bool IsFilterUIVisible
		{
			get
			{
				return _isFilterUIVisible;
			}
			set
			{
				_isFilterUIVisible = value;
				MarkDirty("IsFilterUIVisible");
			}
		}
		
		#endregion 
		#region Fields 
		/// <summary>
		/// Declared again here because the base class's static fields are private. This pair
		/// carries its own alias, TemplateHeaderCellModel.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TemplateHeaderCellModel";
		#endregion 
	}
}
#endregion 
