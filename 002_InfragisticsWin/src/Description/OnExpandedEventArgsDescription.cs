using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OnExpandedEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OnExpandedEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OnExpandedEventArgs";
			}
		}
		#endregion // Type
	}

	/// <summary>
	/// Metadata for creating the type description for the {OnExpandedEventArgs} class.
	/// </summary>
	public class OnExpandedEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Lazily created once; the event args have no described members, so the dictionary stays
		/// empty.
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
			// Marked as seen on this context so repeated registration ends at the HasMetadata
			// check.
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
		/// {OnExpandedEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The name here must equal the Type getter's value for lookups by name to round-trip.
			context.RegisterDescriptionConstructor("OnExpandedEventArgs", () => new OnExpandedEventArgsDescription());
			context.Register("OnExpandedEventArgs", _metadata);
		}
		#endregion // Register
	}
}
