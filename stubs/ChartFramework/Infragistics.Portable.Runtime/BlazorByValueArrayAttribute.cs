// Stand-in for the chart engine's BlazorByValueArray attribute: marks an array member passed by value to the client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class BlazorByValueArrayAttribute : Attribute
    {
        public BlazorByValueArrayAttribute()
        {
        }
    }
}
