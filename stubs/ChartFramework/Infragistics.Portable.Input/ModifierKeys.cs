// Stand-in for the chart engine's ModifierKeys flags enum: keyboard modifiers held during an input event.
using System;

namespace Infragistics.Portable.Input
{
    [Flags]
    public enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8
    }
}
