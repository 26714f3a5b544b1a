// Stand-in for the chart engine's MouseButtonAction enum: press or release in a mouse button message.
using System;

namespace Infragistics.Controls.Charts.Messaging
{
    internal enum MouseButtonAction
    {
        Down = 0,
        Up = 1
    }
}
