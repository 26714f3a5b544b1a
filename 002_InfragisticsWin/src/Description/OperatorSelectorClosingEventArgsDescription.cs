using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OperatorSelectorClosingEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OperatorSelectorClosingEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OperatorSelectorClosingEventArgs";
			}
		}
		#endregion // Type
	}

	/// <summary>
	/// Metadata for creating the type description for the {OperatorSelectorClosingEventArgs} class.
	/// </summary>
	public class OperatorSelectorClosingEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Empty after filling; the dictionary instance exists so the context can track it as seen.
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
			// Marked so that repeated Register calls on the same context stop at the HasMetadata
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
		/// {OperatorSelectorClosingEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The name must match the Type getter for recreation by name to yield this
			// description.
			context.RegisterDescriptionConstructor("OperatorSelectorClosingEventArgs", () => new OperatorSelectorClosingEventArgsDescription());
			context.Register("OperatorSelectorClosingEventArgs", _metadata);
		}
		#endregion // Register
	}
}
