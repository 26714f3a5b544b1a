using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OnClosedEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OnClosedEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OnClosedEventArgs";
			}
		}
		#endregion // Type
	}

	/// <summary>
	/// Metadata for creating the type description for the {OnClosedEventArgs} class.
	/// </summary>
	public class OnClosedEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Stays empty because FillMetadata adds nothing, but it is still a distinct instance that
		/// MarkSeen can track.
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
			// Once marked, later Register calls on this context skip straight past
			// EnsureMetadata's work.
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
		/// {OnClosedEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The constructor is registered before the metadata under the same name, so the type
			// can be recreated by name.
			context.RegisterDescriptionConstructor("OnClosedEventArgs", () => new OnClosedEventArgsDescription());
			context.Register("OnClosedEventArgs", _metadata);
		}
		#endregion // Register
	}
}
