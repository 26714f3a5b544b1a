// Stand-in for the chart engine's attribute naming the main widget of a control: carries the widget name.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class MainWidgetAttribute : Attribute
    {
        public MainWidgetAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
