/*
 * Interaction message with the current pointer position; ToString prints it as
 * MouseMoveMessage[position].
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MouseMoveMessage : InteractionMessage 
	{
		private Point _position;


		public Point Position { get { return this._position; } set { this._position = value; } }

		public override string ToString()
		{
			return "MouseMoveMessage[" + Position.ToString() + "]";
		}
	}

}
