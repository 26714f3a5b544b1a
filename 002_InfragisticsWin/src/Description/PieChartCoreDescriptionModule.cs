using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class PieChartCoreDescriptionModule
	{
		/// <summary>
		/// Registers the type description for the module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// The format specifier modules are registered before the pie chart metadata that may
			// reference them.
			NumberFormatSpecifierDescriptionModule.Register(context);
			
			DateTimeFormatSpecifierDescriptionModule.Register(context);
			
			PieChartDescriptionMetadata.Register(context);

		}
	}
}
