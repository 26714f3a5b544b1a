using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OnCollapsedEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OnCollapsedEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OnCollapsedEventArgs";
			}
		}
		#endregion // Type
	}

	/// <summary>
	/// Metadata for creating the type description for the {OnCollapsedEventArgs} class.
	/// </summary>
	public class OnCollapsedEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Shared across contexts; the event args carry no members, so this dictionary stays empty
		/// after filling.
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
			// Marks this dictionary so a second Register on the same context stops at the
			// HasMetadata check.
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
		/// {OnCollapsedEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The string key must match the Type property so a description created by name reports
			// the same type.
			context.RegisterDescriptionConstructor("OnCollapsedEventArgs", () => new OnCollapsedEventArgsDescription());
			context.Register("OnCollapsedEventArgs", _metadata);
		}
		#endregion // Register
	}
}
