/*
 * Registers the SplineAreaSeries description type with a TypeDescriptionContext and defines its
 * description class. The module's Register calls the metadata Register, which builds a shared
 * property-type map once and then maps the key SplineAreaSeries to both a constructor and that
 * map. The map holds only what SplineSeriesBase contributes, because FillMetadata adds nothing of
 * its own.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class SplineAreaSeriesDescriptionMetadata
	{
		#region Fields 
		
		/// <summary>
		/// Built on the first registration and then reused by every context, so all contexts
		/// receive the same dictionary instance.
		/// </summary>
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
			// A context that has already seen this map returns early, so MarkSeen is reached only
			// on a context's first pass through here.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SplineAreaSeries", () => new SplineAreaSeriesDescription());
			context.Register("SplineAreaSeries", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class SplineAreaSeriesDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			SplineAreaSeriesDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a SplineAreaSeries (TYPE:ig.SplineAreaSeries)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SplineAreaSeriesDescription : SplineSeriesBaseDescription
	{
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "SplineAreaSeries";
			}
		}
		
		#endregion 
	}
}
#endregion 
