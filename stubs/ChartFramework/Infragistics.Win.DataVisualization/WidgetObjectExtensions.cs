// Stand-in for the chart engine's wrapper extension methods: obj.ToExternalObject() / obj.FromExternalObject() as used by the Windows Forms wrappers.
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    internal static class WidgetObjectExtensions
    {
        // The wrapper of an engine object (null stays null).
        public static object ToExternalObject(this object internalObject)
        {
            return WidgetUtilities.ToExternalObject(internalObject);
        }

        // The engine object of a wrapper (null stays null).
        public static object FromExternalObject(this object externalObject)
        {
            return WidgetUtilities.FromExternalObject(externalObject);
        }
    }
}
