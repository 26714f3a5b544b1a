// Stand-in for the chart engine's JsonAPIIncludeMember attribute: marks a member included in the JSON API.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPIIncludeMemberAttribute : Attribute
    {
        public JsonAPIIncludeMemberAttribute()
        {
        }
    }
}
