// Stand-in for the chart engine's JAVAClientName attribute: the name a member takes in the Java client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JAVAClientNameAttribute : Attribute
    {
        public JAVAClientNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
