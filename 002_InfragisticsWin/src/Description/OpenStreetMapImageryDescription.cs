using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	#region OpenStreetMapImageryDescription Surrogate class

	/// <summary>
	/// Provides behaviors for the OpenStreetMapImagery type.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OpenStreetMapImageryDescription : GeographicMapImageryDescription
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			// Overrides the base imagery type name so the context resolves this subclass rather
			// than the base.
			get
			{
				return "OpenStreetMapImagery";
			}
		}
		#endregion // Type	

		#region TilePath

		string _tilePath;

		/// <summary>
		/// Gets or sets the TilePath.
		/// </summary>
		[ClientName("tilePath")]
		public string TilePath
		{
			get
			{
				return this._tilePath;
			}
			set
			{
				this._tilePath = value;
				// Records the member as changed so it is included when the description is
				// serialized.
				this.MarkDirty("TilePath");
			}
		}
		#endregion //TilePath		
	}
	#endregion //OpenStreetMapImageryDescription Surrogate class

	#region OpenStreetMapImageryDescriptionMetadata class

	/// <summary>
	/// Metadata for creating the type description for the OpenStreetMapImagery class.
	/// </summary>
	public class OpenStreetMapImageryDescriptionMetadata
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
			// Marking first keeps repeated registration from running more than once per context.
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Base members are copied in first, so an entry added here with the same key would replace
		/// the base entry.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// call base FillMetadata first
			GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);

			// The key must match the property name passed to MarkDirty, which is "TilePath".
			metadata["TilePath"] = "String";
		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the OpenStreetMapImagery class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OpenStreetMapImagery", () => new OpenStreetMapImageryDescription());
			context.Register("OpenStreetMapImagery", _metadata);
		}
		#endregion // Register
	}
	#endregion //OpenStreetMapImageryDescriptionMetadata class

	/// <summary>
	/// Registers only this type's metadata and pulls in no related modules.
	/// </summary>
	[DontObfuscate]
	public class OpenStreetMapImageryDescriptionModule
	{
		/// <summary>
		/// Registers the type description for the module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			OpenStreetMapImageryDescriptionMetadata.Register(context);
		}
	}
}
