// Stand-in for the chart engine's MessageChannel: delivers messages to its attached targets and to the next connected channel.
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Messaging
{
    internal class MessageChannel
    {
        private readonly List<Action<Message>> _targets = new List<Action<Message>>();
        private MessageChannel _next;

        public void SendMessage(Message m)
        {
            foreach (Action<Message> target in this._targets.ToArray())
            {
                target(m);
            }

            if (this._next != null)
            {
                this._next.SendMessage(m);
            }
        }

        public void AttachTarget(Action<Message> target)
        {
            this._targets.Add(target);
        }

        public void DetachTarget(Action<Message> target)
        {
            this._targets.Remove(target);
        }

        public void ConnectTo(MessageChannel next)
        {
            this._next = next;
        }

        public void DetachFromNext()
        {
            this._next = null;
        }
    }
}
