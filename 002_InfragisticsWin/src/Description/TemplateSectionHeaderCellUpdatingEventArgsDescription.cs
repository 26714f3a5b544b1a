/*
 * Registers TemplateSectionHeaderCellUpdatingEventArgs with an empty metadata map and a factory
 * for its description. TemplateSectionHeaderDescriptionMetadata.EnsureMetadata calls this Register
 * the first time a context sees the TemplateSectionHeader map. The event-argument type is
 * therefore registered as a side effect of registering TemplateSectionHeader.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata
	{
		#region Fields 
		
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion 
		
		#region Methods 
		
		/// <summary>
		/// The empty dictionary is still created, because it is the object passed to HasMetadata
		/// and MarkSeen.
		/// </summary>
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
		/// <summary>
		/// No base fill and no keys, so the registered map is empty and shared by every context.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TemplateSectionHeaderCellUpdatingEventArgs", () => new TemplateSectionHeaderCellUpdatingEventArgsDescription());
			context.Register("TemplateSectionHeaderCellUpdatingEventArgs", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a TemplateSectionHeaderCellUpdatingEventArgs (TYPE:ig.TemplateSectionHeaderCellUpdatingEventArgs)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class TemplateSectionHeaderCellUpdatingEventArgsDescription : Description
	{
		#region Properties 
		
		/// <summary>
		/// Overrides the base key; subclasses may still replace it.
		/// </summary>
		public override string Type
		{
			get
			{
				return "TemplateSectionHeaderCellUpdatingEventArgs";
			}
		}
		
		#endregion 
	}
}
#endregion 
