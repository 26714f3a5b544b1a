/*
 * Describes TemplateCellInfo, which extends CellInfo with a ValueRef string. FillMetadata copies
 * the CellInfo entries and then adds ValueRef, and Register records the map with a factory under
 * TemplateCellInfo. TemplateHeaderCellInfo builds on this same fill, so keys added here also
 * appear in its map.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class TemplateCellInfoDescriptionMetadata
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
			CellInfoDescriptionMetadata.FillMetadata(metadata);
			// The type string is stored as written; nothing here parses it.
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TemplateCellInfo", () => new TemplateCellInfoDescription());
			context.Register("TemplateCellInfo", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a TemplateCellInfo (TYPE:ig.TemplateCellInfo)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class TemplateCellInfoDescription : CellInfoDescription
	{
		#region Variables 
		
		private string _valueRef;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "TemplateCellInfo";
			}
		}
		[ClientName("valueRef")]
		public string ValueRef
		{
			get
			{
				return _valueRef;
			}
			set
			{
				// Stores the reference string as given, null included, and marks ValueRef dirty.
				_valueRef = value;
				MarkDirty("ValueRef");
			}
		}
		
		#endregion 
		#region Fields 
		/// <summary>
		/// These fields are static, so every instance shares the two values. The alias
		/// TemplateCellModel differs from the Type key TemplateCellInfo.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TemplateCellModel";
		#endregion 
	}
}
#endregion 
