// Stand-in for the chart engine's CatchesAll attribute: marks a handler that catches every exception.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class CatchesAllAttribute : Attribute
    {
        public CatchesAllAttribute()
        {
        }
    }
}
