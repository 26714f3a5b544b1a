/*
 * Registers the Style description with an empty metadata map, because FillMetadata adds no entries
 * and calls no base fill. Register still marks the map seen on each new context. It also records a
 * StyleDescription factory under the Style key, so the context can create the type even though the
 * type carries no described properties.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StyleDescriptionMetadata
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
		/// <summary>
		/// Left empty, so the map registered for Style has no keys.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("Style", () => new StyleDescription());
			context.Register("Style", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a Style (TYPE:ig.Style)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StyleDescription : Description
	{
		#region Properties 
		
		/// <summary>
		/// Overrides the base key; subclasses may still replace it.
		/// </summary>
		public override string Type
		{
			get
			{
				return "Style";
			}
		}
		
		#endregion 
	}
}
#endregion 
