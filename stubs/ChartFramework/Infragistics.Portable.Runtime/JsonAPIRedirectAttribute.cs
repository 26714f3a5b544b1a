// Stand-in for the chart engine's JsonAPIRedirect attribute: names the member the JSON API uses instead.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPIRedirectAttribute : Attribute
    {
        public JsonAPIRedirectAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
