/*
 * Describes TemplateSectionHeaderCellInfo, whose metadata is the SectionHeaderCellInfo map with
 * nothing added. Register builds that copy once, marks it on a context that has not seen it, and
 * records it with a factory under TemplateSectionHeaderCellInfo. The description class adds no
 * properties, only its Type key and a pair of static fields.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class TemplateSectionHeaderCellInfoDescriptionMetadata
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
			SectionHeaderCellInfoDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TemplateSectionHeaderCellInfo", () => new TemplateSectionHeaderCellInfoDescription());
			context.Register("TemplateSectionHeaderCellInfo", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a TemplateSectionHeaderCellInfo (TYPE:ig.TemplateSectionHeaderCellInfo)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class TemplateSectionHeaderCellInfoDescription : SectionHeaderCellInfoDescription
	{
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "TemplateSectionHeaderCellInfo";
			}
		}
		
		#endregion 
		#region Fields 
		/// <summary>
		/// This class inherits from SectionHeaderCellInfoDescription rather than
		/// TemplateCellInfoDescription. It declares its own pair, with the alias
		/// TemplateSectionHeaderCellModel.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TemplateSectionHeaderCellModel";
		#endregion 
	}
}
#endregion 
