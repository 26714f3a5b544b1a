using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class PieChartDescriptionModule
	{
		/// <summary>
		/// Registers the type description for the module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// The core pie chart types are registered before the shared interactivity module.
			PieChartCoreDescriptionModule.Register(context);
			
			DataChartInteractivityDescriptionModule.Register(context);
		}
	}
}
