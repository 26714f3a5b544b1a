// Stand-in for the chart engine's DataChartInteractivityDescriptionModule: registers the description metadata of the data chart's interaction layers.
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class DataChartInteractivityDescriptionModule
    {
        // The stand-in has no interaction layer metadata of its own to register.
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
