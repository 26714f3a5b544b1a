// Stand-in for the chart engine's SliceMouseMessageType enum: which mouse event a slice mouse message reports.
using System;

namespace Infragistics.Controls.Charts.Messaging
{
    internal enum SliceMouseMessageType
    {
        MouseEnter = 0,
        MouseLeave = 1,
        MouseMove = 2,
        MouseDown = 3,
        MouseUp = 4
    }
}
