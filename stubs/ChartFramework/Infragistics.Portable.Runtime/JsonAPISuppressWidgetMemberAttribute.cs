// Stand-in for the chart engine's JsonAPISuppressWidgetMember attribute: marks a member left out of the JSON API.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPISuppressWidgetMemberAttribute : Attribute
    {
        public JsonAPISuppressWidgetMemberAttribute()
        {
        }
    }
}
