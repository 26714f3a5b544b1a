// Stand-in for the chart engine's JsonAPIPrimitiveValue attribute: marks a type the JSON API treats as a primitive value.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPIPrimitiveValueAttribute : Attribute
    {
        public JsonAPIPrimitiveValueAttribute()
        {
        }
    }
}
