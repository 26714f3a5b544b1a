// Stand-in for the chart engine's SwiftClientNameAttribute: attribute giving a member's Swift client name.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SwiftClientNameAttribute : Attribute
    {
        public SwiftClientNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
