/*
 * Registers everything the pivot grid needs on one TypeDescriptionContext. The column, toolbar,
 * action-strip, actions and date-dimension modules go first, followed by the pivot grid's own
 * metadata.
 */
#pragma warning disable CS1591,CS1574

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class  WebPivotGridDescriptionModule
	{
		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			WebColumnDescriptionModule.Register(context);
			WebGridToolbarDescriptionModule.Register(context);
			WebGridToolbarActionsDescriptionModule.Register(context);
			WebGridToolbarTitleDescriptionModule.Register(context);
			WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);
			WebGridToolbarExporterDescriptionModule.Register(context);
			WebGridToolbarHidingDescriptionModule.Register(context);
			WebGridToolbarPinningDescriptionModule.Register(context);
			WebActionStripDescriptionModule.Register(context);
			WebGridActionsBaseDirectiveDescriptionModule.Register(context);
			WebGridEditingActionsDescriptionModule.Register(context);
			WebGridPinningActionsDescriptionModule.Register(context);
			WebPivotDateDimensionDescriptionModule.Register(context);
			// Runs last, after the supporting modules. WebPivotGridDescriptionMetadata.Register
			// then pulls in its own dependent types through EnsureMetadata.
			WebPivotGridDescriptionMetadata.Register(context);
		}

		#endregion Public Methods
	}
}
