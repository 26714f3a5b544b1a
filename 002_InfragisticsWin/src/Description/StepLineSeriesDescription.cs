/*
 * Registers StepLineSeries with a TypeDescriptionContext. StepLineSeriesDescriptionModule calls
 * the metadata Register, which lazily builds the map from the HorizontalAnchoredCategorySeries
 * entries and marks it seen on the context if needed. It then records a StepLineSeriesDescription
 * factory plus the map under the StepLineSeries key. The description class overrides only Type, so
 * any properties come from its base.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StepLineSeriesDescriptionMetadata
	{
		#region Fields 
		
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion 
		
		#region Methods 
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Created only while the static field is null. The first Register call pays for
				// FillMetadata, and later calls reuse the result.
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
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
			context.RegisterDescriptionConstructor("StepLineSeries", () => new StepLineSeriesDescription());
			context.Register("StepLineSeries", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StepLineSeriesDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			StepLineSeriesDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StepLineSeries (TYPE:ig.StepLineSeries)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StepLineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "StepLineSeries";
			}
		}
		
		#endregion 
	}
}
#endregion 
