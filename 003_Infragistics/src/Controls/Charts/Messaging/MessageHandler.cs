/*
 * Routes each message to the one handler registered for its exact runtime type. AddHandler throws
 * when a type already has a handler. MessageReceived drops messages with no handler and does not
 * look at base types, so a handler for RenderingMessage never receives a ClearMessage.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MessageHandler 
	{
		
		private System.Collections.Generic.Dictionary<Type, MessageHandlerEventHandler> _dictionary = new System.Collections.Generic.Dictionary<Type, MessageHandlerEventHandler>();
		

		public void AddHandler(Type messageType, MessageHandlerEventHandler handler)
		{
			this._dictionary.Add(messageType, handler);
		}


		public void MessageReceived(Infragistics.Controls.Charts.Messaging.Message m)
		{
			MessageHandlerEventHandler handler;
			// The lookup uses GetType(), so the match is exact.
			if (this._dictionary.TryGetValue(m.GetType(), out handler))
			{
				handler(m);
			}
		}

	}

}
