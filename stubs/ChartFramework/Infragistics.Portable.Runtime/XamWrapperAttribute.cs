// Stand-in for the chart engine's XamWrapperAttribute attribute: the marker of a XAML wrapper type.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamWrapperAttribute : Attribute
    {
        public XamWrapperAttribute()
        {
        }
    }
}
