// Stand-in for the chart engine's DartClientName attribute: the name a member goes by in one client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DartClientNameAttribute : Attribute
    {
        public DartClientNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
