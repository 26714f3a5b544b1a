// Stand-in for the chart engine's JSEmitIgnore attribute: marks a member the JavaScript build does not emit.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JSEmitIgnoreAttribute : Attribute
    {
        public JSEmitIgnoreAttribute()
        {
        }
    }
}
