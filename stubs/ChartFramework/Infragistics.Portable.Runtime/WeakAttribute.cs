// Stand-in for the chart engine's WeakAttribute attribute: the marker of a reference held weakly by ported code.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WeakAttribute : Attribute
    {
        public WeakAttribute()
        {
        }
    }
}
