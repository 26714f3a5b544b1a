// Stand-in for the chart engine's UnownedAttribute attribute: the marker of a reference not owned by its holder in ported code.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class UnownedAttribute : Attribute
    {
        public UnownedAttribute()
        {
        }
    }
}
