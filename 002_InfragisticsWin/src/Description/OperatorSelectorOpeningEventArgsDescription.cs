using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OperatorSelectorOpeningEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OperatorSelectorOpeningEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OperatorSelectorOpeningEventArgs";
			}
		}
		#endregion // Type
	}

	/// <summary>
	/// Metadata for creating the type description for the {OperatorSelectorOpeningEventArgs} class.
	/// </summary>
	public class OperatorSelectorOpeningEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Empty after filling; the instance is still what HasMetadata and MarkSeen compare
		/// against.
		/// </summary>
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			// if we haven't created the metadata yet, do so now
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// if the context already has this metadata, no need to do anything else
			// otherwise, mark as seen so that it won't be re-added next time
			// and then proceed to registering the metadata
			if (context.HasMetadata(_metadata))
				return;
			// Marked so a later Register call on this context returns early from EnsureMetadata.
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the 
		/// {OperatorSelectorOpeningEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The key matches the Type getter; both must change together.
			context.RegisterDescriptionConstructor("OperatorSelectorOpeningEventArgs", () => new OperatorSelectorOpeningEventArgsDescription());
			context.Register("OperatorSelectorOpeningEventArgs", _metadata);
		}
		#endregion // Register
	}
}
