// Stand-in for the chart engine's ClientName attribute: the name a member goes by on the client side.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class ClientNameAttribute : Attribute
    {
        public ClientNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
