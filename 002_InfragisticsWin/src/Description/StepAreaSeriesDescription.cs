/*
 * Registers the StepAreaSeries description, which adds no properties of its own beyond
 * HorizontalAnchoredCategorySeries. The first time Register runs, the metadata class copies the
 * base entries into a private static map. Every later Register hands that same map to the context,
 * along with a factory for StepAreaSeriesDescription.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StepAreaSeriesDescriptionMetadata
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
			// HasMetadata lets several types share a context without marking the same map twice.
			// The constructor and map registrations in Register still run on every call.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("StepAreaSeries", () => new StepAreaSeriesDescription());
			context.Register("StepAreaSeries", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StepAreaSeriesDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			StepAreaSeriesDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StepAreaSeries (TYPE:ig.StepAreaSeries)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StepAreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "StepAreaSeries";
			}
		}
		
		#endregion 
	}
}
#endregion 
