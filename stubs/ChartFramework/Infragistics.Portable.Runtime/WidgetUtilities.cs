// Stand-in for the chart engine's WidgetUtilities: maps engine objects to their Windows Forms wrappers and back.
namespace Infragistics.Portable.Runtime
{
    public static class WidgetUtilities
    {
        // Returns the wrapper of an engine object, or the value itself when it has none (null, numbers, strings...).
        public static object ToExternalObject(object internalObject)
        {
            IWidgetInternalObject owner = internalObject as IWidgetInternalObject;
            if (owner != null)
            {
                return owner.ExternalObject;
            }

            return internalObject;
        }

        // Returns the engine object of a wrapper, or the value itself when it is not a wrapper.
        public static object FromExternalObject(object externalObject)
        {
            IWidgetExternalObject wrapper = externalObject as IWidgetExternalObject;
            if (wrapper != null)
            {
                return wrapper.InternalObject;
            }

            return externalObject;
        }
    }
}
