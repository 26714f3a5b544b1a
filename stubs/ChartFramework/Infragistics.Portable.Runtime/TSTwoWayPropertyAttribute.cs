// Stand-in for the chart engine's TSTwoWayPropertyAttribute attribute: the marker of a two-way TypeScript property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSTwoWayPropertyAttribute : Attribute
    {
        public TSTwoWayPropertyAttribute(bool value, string changedEventName, string changedEventArgName, bool raiseOnChange)
        {
            Value = value;
            ChangedEventName = changedEventName;
            ChangedEventArgName = changedEventArgName;
            RaiseOnChange = raiseOnChange;
        }

        public bool Value { get; }

        public string ChangedEventName { get; }

        public string ChangedEventArgName { get; }

        public bool RaiseOnChange { get; }
    }
}
