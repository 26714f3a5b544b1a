// Stand-in for the chart engine's JsonAPIRefAlternate attribute: names the alternate reference type of the JSON API.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPIRefAlternateAttribute : Attribute
    {
        public JsonAPIRefAlternateAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
