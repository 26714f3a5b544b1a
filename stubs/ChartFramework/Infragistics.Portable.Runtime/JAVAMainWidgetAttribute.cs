// Stand-in for the chart engine's JAVAMainWidget attribute: marks the main type of a Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JAVAMainWidgetAttribute : Attribute
    {
        public JAVAMainWidgetAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
