// Stand-in for the chart engine's MessageHandlerEventHandler delegate: a handler for one message type.
using System;

namespace Infragistics.Controls.Charts.Messaging
{
    internal delegate void MessageHandlerEventHandler(Message m);
}
