using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	#region PagedDataSourceDescription Surrogate class

	/// <summary>
	/// Provides behaviors for the PagedDataSource type.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PagedDataSourceDescription : LocalDataSourceDescription
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			// Overrides the local data source name so this subclass is resolved by its own name.
			get
			{
				return "PagedDataSource";
			}
		}
		#endregion // Type	
	}
	#endregion //PagedDataSourceDescription Surrogate class

	#region PagedDataSourceDescriptionMetadata class

	/// <summary>
	/// Metadata for creating the type description for the PagedDataSource class.
	/// </summary>
	public class PagedDataSourceDescriptionMetadata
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
			// Marks this context so a repeated Register call skips straight past this step.
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Adds no members of its own; all entries are inherited from the local data source
		/// metadata.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// call base FillMetadata first
			LocalDataSourceDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the PagedDataSource class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PagedDataSource", () => new PagedDataSourceDescription());
			context.Register("PagedDataSource", _metadata);
		}
		#endregion // Register
	}
	#endregion //PagedDataSourceDescriptionMetadata class
}
