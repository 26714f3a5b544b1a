// Stand-in for the chart engine's JSDontObfuscate attribute: marks a member whose name the JavaScript build keeps.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JSDontObfuscateAttribute : Attribute
    {
        public JSDontObfuscateAttribute()
        {
        }
    }
}
