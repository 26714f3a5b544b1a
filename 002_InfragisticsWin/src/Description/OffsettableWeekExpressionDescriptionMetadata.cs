using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Metadata for creating the type description for the {OffsettableWeekExpression} class.
	/// </summary>
	public class OffsettableWeekExpressionDescriptionMetadata
	{
		#region EnsureMetadata

		/// <summary>
		/// Built once per process and shared by every context; contexts mark this dictionary as
		/// seen rather than copying it.
		/// </summary>
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			// if we haven't created the metadata yet, do so now
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				// Filled before any context checks it, so HasMetadata and MarkSeen always see the
				// complete member set.
				FillMetadata(_metadata);
			}
			
			// if the context already has this metadata, no need to do anything else
			// otherwise, mark as seen so that it won't be re-added next time
			// and then proceed to registering the metadata
			if (context.HasMetadata(_metadata))
				return;
			// Marking before any further registration keeps repeat calls on the same context from
			// registering again.
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		/// <summary>
		/// Adds no members of its own; the entries come only from the wrapper expression base.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// call base FillMetadata first
			
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the 
		/// {OffsettableWeekExpression} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// No description constructor is registered here, so only the metadata is known under
			// this name.
			context.Register("OffsettableWeekExpression", _metadata);
		}
		#endregion // Register
	}
}
