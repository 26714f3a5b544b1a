/*
 * Registers the concrete SplineSeries description and its factory with a TypeDescriptionContext.
 * Its metadata is exactly the SplineSeriesBase map, copied into a dictionary of its own that is
 * built on the first Register and reused afterwards. The description class overrides only Type.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class SplineSeriesDescriptionMetadata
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
			SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The lambda creates a fresh SplineSeriesDescription on each call, so the context gets
			// a new instance every time it uses the factory.
			context.RegisterDescriptionConstructor("SplineSeries", () => new SplineSeriesDescription());
			context.Register("SplineSeries", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class SplineSeriesDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			SplineSeriesDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a SplineSeries (TYPE:ig.SplineSeries)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SplineSeriesDescription : SplineSeriesBaseDescription
	{
		#region Properties 
		
		/// <summary>
		/// Returns the key under which Register stored both the factory and the metadata, so these
		/// strings must stay equal.
		/// </summary>
		public override string Type
		{
			get
			{
				return "SplineSeries";
			}
		}
		
		#endregion 
	}
}
#endregion 
