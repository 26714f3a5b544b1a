using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	#region PinnedAreaSeparatorDescription Surrogate class

	/// <summary>
	/// Provides behaviors for the PinnedAreaSeparator type.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PinnedAreaSeparatorDescription : DefinitionBaseDescription
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "PinnedAreaSeparator";
			}
		}
		#endregion // Type	
	}
	#endregion //PinnedAreaSeparatorDescription Surrogate class

	#region PinnedAreaSeparatorDescriptionMetadata class

	/// <summary>
	/// Metadata for creating the type description for the PinnedAreaSeparator class.
	/// </summary>
	public class PinnedAreaSeparatorDescriptionMetadata
	{
		#region EnsureMetadata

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
			// Marks the context so the shared dictionary is not processed twice for this context.
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Inherits all members from the definition base; this type adds none.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// call base FillMetadata first
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the PinnedAreaSeparator class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PinnedAreaSeparator", () => new PinnedAreaSeparatorDescription());
			context.Register("PinnedAreaSeparator", _metadata);
		}
		#endregion // Register
	}
	#endregion //PinnedAreaSeparatorDescriptionMetadata class

	/// <summary>
	/// Module entry point registering only the separator's metadata.
	/// </summary>
	[DontObfuscate]
	public class PinnedAreaSeparatorDescriptionModule
	{
		/// <summary>
		/// Registers the type description for the module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			PinnedAreaSeparatorDescriptionMetadata.Register(context);
		}
	}
}
