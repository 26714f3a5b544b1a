// Stand-in for the chart engine's JsonAPIMarshalByValue attribute: marks a type the JSON API copies by value.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPIMarshalByValueAttribute : Attribute
    {
        public JsonAPIMarshalByValueAttribute()
        {
        }
    }
}
