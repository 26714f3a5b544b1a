// Stand-in for the chart engine's JsonAPITreatAsRef attribute: marks a member the JSON API treats as a reference.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPITreatAsRefAttribute : Attribute
    {
        public JsonAPITreatAsRefAttribute()
        {
        }
    }
}
