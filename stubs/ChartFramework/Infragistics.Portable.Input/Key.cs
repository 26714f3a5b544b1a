// Stand-in for the chart engine's keyboard keys.
using System;

namespace Infragistics.Portable.Input
{
    public enum Key
    {
        None,
        Unknown,
        Left,
        Up,
        Right,
        Down,
        Home,
        End,
        PageUp,
        PageDown,
        Escape,
        R
    }
}
