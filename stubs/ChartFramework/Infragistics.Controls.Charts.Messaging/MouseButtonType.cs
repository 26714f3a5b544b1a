// Stand-in for the chart engine's MouseButtonType enum: which button a mouse button message is about.
using System;

namespace Infragistics.Controls.Charts.Messaging
{
    internal enum MouseButtonType
    {
        Left = 0,
        Right = 1
    }
}
