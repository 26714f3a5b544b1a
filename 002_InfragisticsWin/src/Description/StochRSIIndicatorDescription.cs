/*
 * Describes StochRSIIndicator, which adds an integer Period to the StrategyBasedIndicator entries.
 * Its metadata mirrors StandardDeviationIndicator's: the base map is filled first and Period is
 * typed as an int number. Even so, each indicator keeps its own static dictionary and registers
 * under its own key with its own factory.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StochRSIIndicatorDescriptionMetadata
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
			// Written after the base fill, so this Period entry wins if the base map already held
			// a Period key.
			metadata["Period"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("StochRSIIndicator", () => new StochRSIIndicatorDescription());
			context.Register("StochRSIIndicator", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class StochRSIIndicatorDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			StochRSIIndicatorDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StochRSIIndicator (TYPE:ig.StochRSIIndicator)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StochRSIIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Variables 
		
		private int _period;
		#endregion 
		
		#region Properties 
		
		/// <summary>
		/// Returns the same key that Register uses for the factory and the metadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "StochRSIIndicator";
			}
		}
		[ClientName("period")]
		public int Period
		{
			get
			{
				return _period;
			}
			// Stores the value before calling MarkDirty, so the new value is already readable when
			// the property is flagged.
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
