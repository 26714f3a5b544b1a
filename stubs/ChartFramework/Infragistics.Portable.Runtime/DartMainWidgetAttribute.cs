// Stand-in for the chart engine's DartMainWidget attribute: marks the main widget of one client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DartMainWidgetAttribute : Attribute
    {
        public DartMainWidgetAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
