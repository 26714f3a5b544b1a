// Stand-in for the chart engine's JsonAPIMainWidget attribute: marks the main type of the JSON API.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPIMainWidgetAttribute : Attribute
    {
        public JsonAPIMainWidgetAttribute()
        {
        }
    }
}
