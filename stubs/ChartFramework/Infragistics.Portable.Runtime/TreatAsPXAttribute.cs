// Stand-in for the chart engine's TreatAsPXAttribute attribute: the marker of a value treated as pixels.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TreatAsPXAttribute : Attribute
    {
        public TreatAsPXAttribute()
        {
        }
    }
}
