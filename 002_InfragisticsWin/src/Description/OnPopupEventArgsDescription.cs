using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OnPopupEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OnPopupEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OnPopupEventArgs";
			}
		}
		#endregion // Type
	}

	/// <summary>
	/// Metadata for creating the type description for the {OnPopupEventArgs} class.
	/// </summary>
	public class OnPopupEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Lazily created once and shared; empty because no members of the event args are
		/// described.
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
			// Records this dictionary on the context so a later Register call returns early.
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
		/// {OnPopupEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The key must match the Type getter so a description recreated by name keeps its
			// type.
			context.RegisterDescriptionConstructor("OnPopupEventArgs", () => new OnPopupEventArgsDescription());
			context.Register("OnPopupEventArgs", _metadata);
		}
		#endregion // Register
	}
}
