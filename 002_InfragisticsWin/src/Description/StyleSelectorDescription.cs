/*
 * Registers StyleSelector with a TypeDescriptionContext using an empty metadata map: no base
 * entries are copied and no keys are added. The first Register creates that map, and a context
 * that has not seen it marks it. Each Register records a factory that returns a new
 * StyleSelectorDescription, together with the map.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StyleSelectorDescriptionMetadata
	{
		#region Fields 
		
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion 
		
		#region Methods 
		
		/// <summary>
		/// Only the map's seen state is checked per context. The factory and map registrations in
		/// Register repeat on every call.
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
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("StyleSelector", () => new StyleSelectorDescription());
			context.Register("StyleSelector", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StyleSelector (TYPE:ig.StyleSelector)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StyleSelectorDescription : Description
	{
		#region Properties 
		
		/// <summary>
		/// Overrides the base key; subclasses may still replace it.
		/// </summary>
		public override string Type
		{
			get
			{
				return "StyleSelector";
			}
		}
		
		#endregion 
	}
}
#endregion 
