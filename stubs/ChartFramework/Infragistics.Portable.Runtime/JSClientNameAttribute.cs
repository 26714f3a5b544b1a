// Stand-in for the chart engine's JSClientName attribute: the name a member takes in the JavaScript client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JSClientNameAttribute : Attribute
    {
        public JSClientNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
