/*
 * Registers a factory with the shared DVContainer so that requests for IDataChartToolbarProvider
 * get a new DataChartToolbarProvider. The static flag makes every later Register call do nothing.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Controls.Charts
{
    [DontObfuscate]
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    internal class DataChartToolbarFactoryManager
    {
        private static bool _isRegistered;

        public static void Register()
        {
            if (!_isRegistered)
            {
                DVContainer.Instance.RegisterFactory(typeof(IDataChartToolbarProvider), () => new DataChartToolbarProvider());
                _isRegistered = true;
            }
        }
    }

}
