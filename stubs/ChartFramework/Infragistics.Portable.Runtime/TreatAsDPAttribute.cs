// Stand-in for the chart engine's TreatAsDPAttribute attribute: the marker of a property treated as a dependency property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TreatAsDPAttribute : Attribute
    {
        public TreatAsDPAttribute()
        {
        }
    }
}
