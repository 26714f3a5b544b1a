using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class which describes meta-data about the LostFocusEventArgsDescription class
	/// </summary>
	public class LostFocusEventArgsDescriptionMetadata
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
		private static void EnsureMetadata( TypeDescriptionContext context )
		{
		  // Built once and shared across contexts; later calls only check the context.
		  if ( _metadata == null )
			  {
			  // create the description which describes all of the properties, events, etc for the
			  // object we are describing. 
			  _metadata = new Dictionary<string, string>();
			  // Add data to the description metadata
			  FillMetadata( _metadata );
              			}
            
		  if ( context.HasMetadata( _metadata ) )
                return;

			// Mark the Description with the context so that when fetched again from the context
            // we'll know we have seen it already.
            context.MarkSeen( _metadata );
		}
		#endregion EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// No entries are added, so this type registers an empty dictionary that still counts as
		/// seen by the context.
		/// </summary>
		internal static void FillMetadata( Dictionary<string, string> metadata )
		{
			
		}
		#endregion FillMetadata

		#region Register

        /// <summary>
        /// Registers the type with the TypeDescriptionProvider.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The name must match the key passed to Register below and the Type value of
            // LostFocusEventArgsDescription, so the description can be found by the name it
            // reports.
            context.RegisterDescriptionConstructor("LostFocusEventArgs", () => { return new LostFocusEventArgsDescription(); });
            context.Register("LostFocusEventArgs", _metadata);
        }
		#endregion Register

	}
}
