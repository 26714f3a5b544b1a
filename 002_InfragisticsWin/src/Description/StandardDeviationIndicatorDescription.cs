/*
 * Describes the StandardDeviationIndicator for a TypeDescriptionContext as an integer Period on
 * top of everything StrategyBasedIndicator supplies. Register fills a process-wide metadata map
 * once and marks it seen on a context that lacks it. It then maps the indicator key to a factory
 * and to that map. Setting Period on a description instance stores the value and flags it dirty
 * under the same name as its metadata key.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StandardDeviationIndicatorDescriptionMetadata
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
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// Declares Period as an int-typed number. The key matches the string passed to
			// MarkDirty in the Period setter.
			metadata["Period"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("StandardDeviationIndicator", () => new StandardDeviationIndicatorDescription());
			context.Register("StandardDeviationIndicator", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StandardDeviationIndicatorDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			StandardDeviationIndicatorDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StandardDeviationIndicator (TYPE:ig.StandardDeviationIndicator)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StandardDeviationIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Variables 
		
		/// <summary>
		/// Holds 0 until Period is assigned.
		/// </summary>
		private int _period;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "StandardDeviationIndicator";
			}
		}
		[ClientName("period")]
		public int Period
		{
			get
			{
				return _period;
			}
			// Marks Period dirty on every assignment, even when the new value equals the old one.
			set
			{
				_period = value;
				MarkDirty("Period");
			}
		}
		
		#endregion 
	}
}
#endregion 
