// Stand-in for the chart engine's TSSuppressSynthesizedInitializerAttribute attribute: the marker of a member whose TypeScript initializer is not synthesized.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSSuppressSynthesizedInitializerAttribute : Attribute
    {
        public TSSuppressSynthesizedInitializerAttribute()
        {
        }
    }
}
