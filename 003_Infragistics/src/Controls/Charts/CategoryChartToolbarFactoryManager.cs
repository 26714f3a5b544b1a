/*
 * Registers with DVContainer a factory that builds a new CategoryChartToolbarProvider for the
 * IDomainChartToolbarProvider type, the same type DomainChartToolbarFactoryManager registers; a
 * static flag makes repeat calls do nothing.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Controls.Charts
{
	[DontObfuscate]
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	internal class CategoryChartToolbarFactoryManager
	{
		static bool _isRegistered;
		public static void Register()
		{
			if (!_isRegistered)
			{
				DVContainer.Instance.RegisterFactory(typeof(IDomainChartToolbarProvider), () =>
				{
					return new CategoryChartToolbarProvider();
				});
				_isRegistered = true;
			}
		}
	}
	
}
