// Stand-in for the chart engine's BlazorAlwaysWriteback attribute: marks a member whose value is always written back to the client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class BlazorAlwaysWritebackAttribute : Attribute
    {
        public BlazorAlwaysWritebackAttribute()
        {
        }
    }
}
