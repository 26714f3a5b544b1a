// Stand-in for the chart engine's XamWrapperCreateDefaultValueAttribute attribute: the marker of a wrapper property that creates its default value.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamWrapperCreateDefaultValueAttribute : Attribute
    {
        public XamWrapperCreateDefaultValueAttribute()
        {
        }
    }
}
