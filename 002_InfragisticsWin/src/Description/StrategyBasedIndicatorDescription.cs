/*
 * Provides the abstract StrategyBasedIndicator layer between FinancialIndicator and indicators
 * such as StandardDeviationIndicator and StochRSIIndicator. Its FillMetadata adds nothing beyond
 * the FinancialIndicator entries. Register stores that map under StrategyBasedIndicator without a
 * factory.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StrategyBasedIndicatorDescriptionMetadata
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
		/// Derived indicator metadata classes call this to pull in the FinancialIndicator entries
		/// before they add their own keys.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			FinancialIndicatorDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("StrategyBasedIndicator", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StrategyBasedIndicator (TYPE:ig.StrategyBasedIndicator)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class StrategyBasedIndicatorDescription : FinancialIndicatorDescription
	{
		#region Properties 
		
		/// <summary>
		/// The indicator subclasses in this document override this again with their own keys.
		/// </summary>
		public override string Type
		{
			get
			{
				return "StrategyBasedIndicator";
			}
		}
		
		#endregion 
	}
}
#endregion 
