// Stand-in for the chart engine's DataContextExternalConversions: the hook, set once by the public chart controls, that wraps engine data contexts for user code.
namespace Infragistics.Controls.Charts
{
    internal static class DataContextExternalConversions
    {
        /// <summary>
        /// The conversion in use; null until a public chart control sets it.
        /// </summary>
        public static IDataContextExternalConversions Implementation { get; set; }

        /// <summary>
        /// The public form of an engine data context, or the context itself when no conversion is set.
        /// </summary>
        public static object GetExternalDataContext(DataContext internalDataContext)
        {
            if (internalDataContext == null)
            {
                return null;
            }
            IDataContextExternalConversions implementation = Implementation;
            return implementation != null ? implementation.GetExternalDataContext(internalDataContext) : internalDataContext;
        }
    }
}
