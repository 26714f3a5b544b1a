// Stand-in for the chart engine's DontObfuscate attribute: keeps a member's name as written.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DontObfuscateAttribute : Attribute
    {
        public DontObfuscateAttribute()
        {
        }
    }
}
