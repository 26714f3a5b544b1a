using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class which describes meta-data about the LocalDataSourceDescription class
	/// </summary>
	public class LocalDataSourceDescriptionMetadata
	{
		#region Private Members

		// Member variable for the name/value pairs for the meta-data
		private static Dictionary<string, string> _metadata = null;


		#endregion // Private Members

		#region EnsureMetadata
		/// <summary>
		/// Ensures that the description meta-data dictionary for this type has been created and is initialized.
		/// </summary>
		/// <param name="context">The context for which we are fetching the description.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built once per process and then shared by every context, so
			// FillMetadata runs only on the first call; a null check like this is not guarded
			// against two threads building it at once.
			if (_metadata == null)
			{
				// create the description which describes all of the properties, events, etc for the
				// object we are describing. 
				_metadata = new Dictionary<string, string>();
				// Add data to the description metadata
				FillMetadata(_metadata);
			}

			// A context that already holds this dictionary returns early, so MarkSeen is reached
			// at most once per context.
			if (context.HasMetadata(_metadata))
				return;

			// Mark the Description with the context so that when fetched again from the context
            // we'll know we have seen it already.
            context.MarkSeen(_metadata);
		}
		#endregion EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			// Base entries go in first so the DataSourceRef line below can overwrite a key of the
			// same name set by the base class.
			Infragistics.Win.Description.BaseDataSourceDescriptionMetadata.FillMetadata(metadata);

            // The indexer replaces any existing value instead of throwing on a duplicate key,
            // unlike Add.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";

		}
		#endregion FillMetadata

		#region Register

        /// <summary>
        /// Registers the type with the TypeDescriptionProvider.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor and the metadata are keyed by the same name, LocalDataSource, so a
            // lookup by that name finds both.
            context.RegisterDescriptionConstructor("LocalDataSource", () => { return new LocalDataSourceDescription(); });
            context.Register("LocalDataSource", _metadata);
        }
		#endregion Register

	}
}
